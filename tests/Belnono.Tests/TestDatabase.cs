/*
 * Hands tests a fresh context on a local PostgreSQL database, which is deleted and recreated from
 * the model the first time any context is requested. Parallel test runs are turned off for the
 * assembly because all tests share this one database.
 */
using System;
using Belnono.Infra.Data.Context;
using Microsoft.EntityFrameworkCore;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Belnono.Tests
{
    /// <summary>
    /// The test database, dropped and created from the model once per run.
    /// </summary>
    public static class TestDatabase
    {
        public const string ConnectionString = "Host=127.0.0.1;Port=5432;Database=belnono_test;Username=belnono;Password=belnono";

        private static readonly Lazy<bool> _created = new Lazy<bool>(() =>
        {
            // This switch must be set before any context is built, which is why it sits inside the
            // one-time setup that NewContext triggers first.
            AppContext.SetSwitch("Npgsql.EnableLegacyTimestampBehavior", true);
            using (var context = Create())
            {
                context.Database.EnsureDeleted();
                context.Database.EnsureCreated();
            }
            return true;
        });

        public static BelnonoContext2 NewContext()
        {
            _ = _created.Value;
            return Create();
        }

        private static BelnonoContext2 Create()
        {
            return new BelnonoContext2(new DbContextOptionsBuilder<BelnonoContext2>().UseNpgsql(ConnectionString).Options);
        }
    }
}
