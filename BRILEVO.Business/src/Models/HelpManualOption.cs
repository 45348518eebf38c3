/*
 * Pairs a help manual title with the name of its HTML file.
 */
namespace BRILEVO.Business.Models
{
    public class HelpManualOption
    {
        public string Title { get; set; }
        public string HtmlFileName { get; set; }
    }
}
