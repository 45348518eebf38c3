/*
 * Payload-free MvvmCross messenger signal that inventories were updated; it carries only its
 * sender.
 */
using Cirrious.MvvmCross.Plugins.Messenger;

namespace BRILEVO.Business.Messages
{
    public class InventoriesUpdatedMessage : MvxMessage
    {
        public InventoriesUpdatedMessage(object sender) : base(sender)
        {

        }
    }
}
