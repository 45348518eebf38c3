/*
 * Looks up the help manual option for one help manual type.
 */
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Services
{
    public interface IHelpOptionService
    {
        HelpManualOption GetOptionByType(HelpManualType type);
    }
}
