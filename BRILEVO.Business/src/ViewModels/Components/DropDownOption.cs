/*
 * Captioned option for drop-down lists. It equals only other DropDownOption instances with the
 * same caption.
 */
namespace BRILEVO.Business.ViewModels.Components
{
    public class DropDownOption : CaptionedOption
    {
        public DropDownOption(string caption) : base(caption)
        {
        }
    }
}
