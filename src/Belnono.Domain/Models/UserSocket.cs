/*
 * Maps a BelnonoUser id to a socket id string, with its own ID key.
 */
namespace Belnono.Domain.Models
{
    public class UserSocket
    {
        public long ID { get; set; }

        public long BelnonoUserID { get; set; }

        public string SocketID { get; set; }
    }
}
