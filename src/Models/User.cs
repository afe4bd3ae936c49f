/*
 * User entity holding login, profile, security question and role data; its attributes drive model
 * validation in Register, and its navigation sets hold the user's articles and comments.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace LetsTinker.Models
{

    public partial class User
    {
        public User()
        {
            this.Articles = new HashSet<Article>();
            this.Comments = new HashSet<Comment>();
        }
    
        /// <summary>
        /// Also the key that Find looks up in every controller, limited to 32 characters.
        /// </summary>
        [Required(ErrorMessage = "This field is required")]
        [StringLength(32, ErrorMessage = "Username length should not exceed 32 characters")]
        public string UserName { get; set; } //Primary key
        [Required(ErrorMessage = "This field is required")]
        public string FirstName { get; set; }
        [Required(ErrorMessage = "This field is required")]
        public string LastName { get; set; }
        /// <summary>
        /// Must be 8 to 32 characters; LoginUser compares it directly with the submitted value.
        /// </summary>
        [Required(ErrorMessage = "This field is required")]
        [StringLength(32, ErrorMessage = "Password length must be between 8-32 characters", MinimumLength = 8)]
        [DataType(DataType.Password, ErrorMessage = "Please enter a valid password")]
        public string Pass { get; set; }

        [Required(ErrorMessage = "This field is required")]
        [DataType(DataType.EmailAddress, ErrorMessage = "Please enter a valid email address")]
        public string Email { get; set; }
        /// <summary>
        /// CheckUser returns Quest and releases Pass only when Ans matches exactly.
        /// </summary>
        [Required(ErrorMessage = "This field is required")]
        public string Quest { get; set; } //security question
        [Required(ErrorMessage = "This field is required")]
        public string Ans { get; set; } //security answer
        public string ImgPath { get; set; }
        /// <summary>
        /// Register sets User; the admin pages hide users whose value is admin.
        /// </summary>
        public string Type { get; set; } //role user/admin
        public virtual ICollection<Article> Articles { get; set; }
        public virtual ICollection<Comment> Comments { get; set; }
    }
}
