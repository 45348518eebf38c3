/*
 * Maps each help-manual type to the title and bundled HTML file name shown for that help page.
 * Seven types are covered; any other value returns null, so a caller has to check the result
 * before opening the file. Each call builds a new option object.
 */
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Services
{
    public class HelpOptionService : IHelpOptionService
    {
        public HelpOptionService() { }

        public HelpManualOption GetOptionByType(HelpManualType type)
        {
            switch (type)
            {
                case HelpManualType.DrumDiameterCalculator: return new HelpManualOption { Title = "Drum Calculator Help", HtmlFileName = "drum-diameter-help.htm" };
                case HelpManualType.LengthCalculator: return new HelpManualOption { Title = "Length Calculator Help", HtmlFileName = "length-help.htm" };
                case HelpManualType.ShortLocatorCalculator: return new HelpManualOption { Title = "Short Locator Help", HtmlFileName = "short-locator-help.htm" };
                case HelpManualType.SinkerBarWeightCalculator: return new HelpManualOption { Title = "Sinker Bar Help", HtmlFileName = "sinker-bar-weight-help.htm" };
                case HelpManualType.UnitConverter: return new HelpManualOption { Title = "Unit Converter Help", HtmlFileName = "unit-converter-help.htm" };
                case HelpManualType.WeakpointCalculator: return new HelpManualOption { Title = "Weakpoint Help", HtmlFileName = "weakpoint-help.htm" };
                case HelpManualType.MyInventory: return new HelpManualOption { Title = "My Inventory Help", HtmlFileName = "my-inventory-help.htm" };
                // Adding a HelpManualType without a case here makes its help lookup return null.
                default: return null;
            }
        }        
    }
}
