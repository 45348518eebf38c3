/*
 * Payload-free MvvmCross messenger signal that product categories were updated; it carries only
 * its sender.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace BRILEVO.Business.Messages
{
    public class ProductCategoriesUpdatedMessage : MvxMessage
    {
        public ProductCategoriesUpdatedMessage(object sender) : base(sender)
        {

        }
    }
}
