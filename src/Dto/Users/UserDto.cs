/*
 * User as sent out: key, first and last name, optional email and image URL.
 */
namespace Models.Dto.Users
{
    public class UserDto
    {
        public string Id { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string? Email { get; set; }
        public string? ProfileImageUrl { get; set; }
    }
}
