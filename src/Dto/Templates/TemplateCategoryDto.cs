/*
 * Template category as nested inside workflow nodes of campaign detail.
 */
namespace Models.Dto.Templates
{
    public class TemplateCategoryDto
    {
        public int Id { get; set; }
        public string? Name { get; set; }
        public bool Active { get; set; }
    }
}
