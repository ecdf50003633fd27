/*
 * Declares the validation rules that JoinUs checks through ModelState before saving an
 * application.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.AspNetCore.Http;

namespace belnono.Models.ViewModels
{
    /// <summary>
    /// An architect's application: contact, curriculum and portfolio files, expectations.
    /// </summary>
    public class JoinUsViewModel
    {
        [Required(ErrorMessage = "Informe seu nome")]
        public string Name { get; set; }

        [Required(ErrorMessage = "Informe seu e-mail")]
        [EmailAddress(ErrorMessage = "E-mail inválido")]
        public string Email { get; set; }

        /// <summary>
        /// Required on a file fails when the post carries no file under that field; Expectancy has
        /// no rule and may be empty.
        /// </summary>
        [Required(ErrorMessage = "Envie seu currículo")]
        public IFormFile CurriculumFile { get; set; }

        [Required(ErrorMessage = "Envie seu portfólio")]
        public IFormFile PortofolioFile { get; set; }

        public string Expectancy { get; set; }
    }
}
