/*
 * Audience contact in campaign detail; all fields but Id and Active may be null.
 */
namespace Models.Dto.Contact
{
    public class ContactDto
    {
        public long Id { get; set; }
        public string? Name { get; set; }
        public string? Email { get; set; }
        public string? PhoneNumber { get; set; }
        public bool Active { get; set; }
    }
}
