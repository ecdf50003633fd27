/*
 * Identity user with a display name, a reset token, an optional LGPD acceptance time and
 * navigations to the client profile, the architect profile and sockets. FirstName returns the text
 * before the first space, so "A B" gives "A"; a null or empty Name, or a leading space, gives an
 * empty string.
 */
using Microsoft.AspNetCore.Identity;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;

namespace Belnono.Domain.Models
{
    /// <summary>
    /// Identity user with a long key; Client and Belnono profiles hang off it.
    /// </summary>
    public class BelnonoUser : IdentityUser<long>
    {
        public string Name { get; set; }

        public string ResetToken { get; set; }

        public virtual Client Client { get; set; }
        public virtual ICollection<UserSocket> Sockets { get; set; }

        public DateTime? AcceptLgpd { get; set; }

        public Belnono Belnono {
            get; set;
        }

        public string FirstName()
        {
            if(String.IsNullOrEmpty(this.Name)) {
                return "";
            }
             return this.Name.Split(' ')[0];
        }
    }
}
