/*
 * Carries an uploaded profile image file; Required rejects a request that sends no file.
 */
using Microsoft.AspNetCore.Http;
using Shared.Constant;
using System.ComponentModel.DataAnnotations;

namespace Models.VM
{
    public class ProfileImgVM
    {
        [Required(ErrorMessage = "Please select profile image")]
        public IFormFile Photo {  get; set; }
    }
}
