/*
 * Holds one category choice and compares choices by key and caption together, while hashing by key
 * alone, so equal choices always share a hash code. ToString returns the caption, which lets lists
 * show it directly.
 */
namespace BRILEVO.Business.Models
{
    public class ProductCategoryOption : System.IEquatable<ProductCategoryOption>
    {
        public ProductCategoryOption()
        {
            Key = string.Empty;
            Caption = string.Empty;
        }

        public string Key { get; set; }
        public string Caption { get; set; }

        public override bool Equals(object obj)
        {
            ProductCategoryOption other = obj as ProductCategoryOption;
            return other != null && Equals(other);
        }

        public bool Equals(ProductCategoryOption other)
        {
            return other != null && other.Key == this.Key && other.Caption == this.Caption;
        }

        public override int GetHashCode()
        {
            // Options with the same key but different captions get the same hash yet still compare
            // unequal.
            return this.Key.GetHashCode();
        }

        public override string ToString()
        {
            return this.Caption;
        }
    }
}
