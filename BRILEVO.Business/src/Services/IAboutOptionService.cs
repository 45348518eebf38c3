/*
 * Looks up the about-section option for one about type.
 */
using BRILEVO.Business.Models;

namespace BRILEVO.Business.Services
{
    public interface IAboutOptionService
    {
        AboutOption GetOptionByType(AboutType type);
    }
}
