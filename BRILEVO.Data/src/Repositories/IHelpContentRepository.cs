/*
 * Declares access to a single help content record that is read and updated.
 */
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Data.Repositories
{
    public interface IHelpContentRepository
    {
        HelpContent Get();
        void Update(HelpContent item);
    }
}
