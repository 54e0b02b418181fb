/*
 * Search prefix and result limit; Limit is zero when absent.
 */
namespace EvtaRix.Marvin.Desktop.Service.Search.Dto
{
    public class SearchDto
    {
        public string Prefix { get; set; }

        public int Limit { get; set; }
    }
}
