using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;
using BRILEVO.Data.DomainClasses;

namespace BRILEVO.Business.ViewModels
{
    public class ProductSpecsDetailViewModel : BaseFenreriaViewModel
    {
        private readonly IProductSpecificationService _productSpecificationService;

        private ProductDetail _productDetail;
        private MvxCommand _backCommand;

        public ProductSpecsDetailViewModel(IGoogleAnalyticsService analyticsService, IProductSpecificationService productSpecificationService)
            : base(analyticsService)
        {
            _productSpecificationService = productSpecificationService;
        }

        public void Init(string cableType)
        {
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

        public IMvxCommand BackCommand
        {
            get
            {
                _backCommand = _backCommand ?? new MvxCommand(BackCommandHandler);
                return _backCommand;
            }
        }

        private void BackCommandHandler()
        {
            Close(this);
        }
    }
}
