/*
 * Article entity: a titled post with author user name, creation time and comments; Title and Post
 * are required, so empty ones fail model validation in ManageController.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace LetsTinker.Models
{

    public partial class Article
    {
        public Article()
        {
            // Starts with an empty set so Comments is never null on a new article.
            this.Comments = new HashSet<Comment>();
        }
    
        public int Id { get; set; }
        [Required(ErrorMessage = "This field is required")]
        public string Post { get; set; } //body
        public System.DateTime Time { get; set; }
        public string UserName { get; set; }
        [Required(ErrorMessage = "This field is required")]
        public string Title { get; set; }
    
        public virtual User User { get; set; }
        public virtual ICollection<Comment> Comments { get; set; }
    }
}
