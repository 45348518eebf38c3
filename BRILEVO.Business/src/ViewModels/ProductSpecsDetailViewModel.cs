/*
 * Shows the specification detail for one cable type. Init receives the cable type string as a
 * navigation parameter and asks the product specification service for its ProductDetail, which is
 * then exposed for binding.
 */
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Business.ViewModels
{
    public class ProductSpecsDetailViewModel : BaseFenreriaViewModel
    {
        private readonly IProductSpecificationService _productSpecificationService;

        private ProductDetail _productDetail;

        public ProductSpecsDetailViewModel(IGoogleAnalyticsService analyticsService, IProductSpecificationService productSpecificationService)
            : base(analyticsService)
        {
            _productSpecificationService = productSpecificationService;
        }

        public void Init(string cableType)
        {
            // The cable type string is passed to the service unchanged, and whatever comes back,
            // including null, becomes the bound detail.
            ProductDetail = _productSpecificationService.GetProductSpecDetail(cableType);
        }

        public override string Title { get { return "Product Specifications"; } }

        public ProductDetail ProductDetail
        {
            get { return _productDetail; }
            set
            {
                _productDetail = value;
                RaisePropertyChanged(() => ProductDetail);
            }
        }
    }
}
