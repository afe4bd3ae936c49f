/*
 * Comment entity linked to an article and a user; unlike an article's, its Time may be null.
 */
using System;

namespace LetsTinker.Models
{
    public partial class Comment
    {
        public int Id { get; set; }
        public int PostID { get; set; }
        public string UserName { get; set; }
        public Nullable<System.DateTime> Time { get; set; }
    
        public virtual Article Article { get; set; }
        public virtual User User { get; set; }
    }
}
