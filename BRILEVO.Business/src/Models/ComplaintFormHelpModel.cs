/*
 * Holds a single string of content for the complaint form's help.
 */
namespace BRILEVO.Business.Models
{
    public class ComplaintFormHelpModel
    {
        public string Content { get; set; }
    }
}
