/*
 * Base for options that are identified by their caption text. Two options are equal only when they
 * have the same runtime type and equal captions, so DropDownOption("A") never equals
 * RadioButtonOption("A").
 */
namespace BRILEVO.Business.ViewModels.Components
{
    public abstract class CaptionedOption
    {
        protected CaptionedOption(string caption)
        {
            Caption = caption;
        }

        public string Caption { get; private set; }

        public override bool Equals(object obj)
        {
            return obj != null && obj.GetType() == GetType() && ((CaptionedOption)obj).Caption == Caption;
        }

        public override int GetHashCode()
        {
            // A null caption hashes to 0, which keeps the hash consistent with Equals.
            return Caption == null ? 0 : Caption.GetHashCode();
        }

        public override string ToString()
        {
            return Caption;
        }
    }
}
