/*
 * Saves an uploaded file under the web root's uploads folder and returns its site-relative URL.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;

namespace belnono.Infrastructure
{
    public static class Uploads
    {
        /// <summary>
        /// Saves the file under wwwroot/uploads with a new name and returns its URL.
        /// </summary>
        public static async Task<string> Upload(this IWebHostEnvironment environment, IFormFile file)
        {
            // A new GUID name avoids collisions while keeping the original extension as typed:
            // "photo.JPG" keeps ".JPG".
            var name = Guid.NewGuid().ToString("N") + Path.GetExtension(file.FileName);
            // When WebRootPath is null, ContentRootPath/wwwroot is used; CreateDirectory does
            // nothing if the folder already exists.
            var folder = Path.Combine(environment.WebRootPath ?? Path.Combine(environment.ContentRootPath, "wwwroot"), "uploads");
            Directory.CreateDirectory(folder);
            using (var stream = File.Create(Path.Combine(folder, name)))
            {
                await file.CopyToAsync(stream);
            }
            return "/uploads/" + name;
        }
    }
}
