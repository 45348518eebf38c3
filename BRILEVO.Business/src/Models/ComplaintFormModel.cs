/*
 * Collects a cable complaint: who is reporting, the cable and well conditions, the problem and
 * comments, and any uploaded images.
 */
using System.Collections.Generic;

namespace BRILEVO.Business.Models
{
    public class ComplaintFormModel
    {
        public string CustomerName { get; set; }
        public string CompanyName { get; set; }
        public string EmailAddress { get; set; }
        public string PreferredServiceCenter { get; set; }

        /// <summary>
        /// Measurements such as temperature, depth, pressure and tension are kept as free text,
        /// with no unit or range checks.
        /// </summary>
        public string CableType { get; set; }
        public string MaxTemp { get; set; }
        public string WorkingDepth { get; set; }
        public string Corrosives { get; set; }
        public string CEMNumber { get; set; }
        public string WellPressure { get; set; }
        public string WellFluid { get; set; }
        public string MinTension { get; set; }
        public string MaxTension { get; set; }

        public string CableProblem { get; set; }
        public string CustomerComments { get; set; }

        /// <summary>
        /// Each image is held as Base64 text; the collection stays null until it is assigned.
        /// </summary>
        public IEnumerable<ComplaintFormImageModel> ImagesUploaded { get; set; }
    }
}
