/*
 * Payload-free MvvmCross messenger signal that product details were updated; it carries only its
 * sender.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace BRILEVO.Business.Messages
{
    public class ProductDetailsUpdatedMessage : MvxMessage
    {
        public ProductDetailsUpdatedMessage(object sender) : base (sender)
        {

        }
    }
}
