/*
 * Pairs a display title with the name of an HTML file.
 */
namespace BRILEVO.Business.Models
{
    public class AboutOption
    {
        public string Title { get; set; }
        public string HtmlFileName { get; set; }
    }
}
