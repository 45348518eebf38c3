/*
 * Captioned option for radio buttons. It equals only other RadioButtonOption instances with the
 * same caption.
 */
namespace BRILEVO.Business.ViewModels.Components
{
    public class RadioButtonOption : CaptionedOption
    {
        public RadioButtonOption(string caption) : base(caption)
        {
        }
    }
}
