/*
 * Service center choice whose nullable Id allows an entry that has no Id.
 */
namespace BRILEVO.Business.Models
{
    public class ServiceCenterOptionModel
    {
        public int? Id { get; set; }
        public string Name { get; set; }
        public string Code { get; set; }
    }
}
