/*
 * Payload-free MvvmCross messenger signal that product list items were updated; it carries only
 * its sender.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace BRILEVO.Business.Messages
{
    public class ProductListItemsUpdatedMessage : MvxMessage
    {
        public ProductListItemsUpdatedMessage(object sender) : base(sender)
        {

        }
    }
}
