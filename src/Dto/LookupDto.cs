/*
 * Pairs a long Id with a Name, the minimal shape for lookups.
 */
namespace Models.Dto
{
    public class LookupDto
    {
        public long Id { get; set; }
        public string Name { get; set; }
    }
}
