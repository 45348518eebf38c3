/*
 * Drives a product specification search screen where a category choice rebuilds three dependent
 * filter lists (nominal diameter, maximum temperature and breaking strength), and a change to any
 * filter reruns the search into Products. The category and filter lists come from the product
 * specification service. Messenger messages about updated categories or product lists rerun the
 * same rebuild paths. UpdateFilterValues raises _isResetting while it clears each filter, so the
 * selection setters skip their own searches and a single search runs at the end. The selected
 * options must be non-null, because DoSearch reads their Key and Caption directly.
 */
using Acr.UserDialogs;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Plugins.Messenger;
using Cirrious.MvvmCross.ViewModels;
using BRILEVO.Business.Messages;
using BRILEVO.Business.Models;
using BRILEVO.Business.Services;
using BRILEVO.Business.ViewModels.Components;

namespace BRILEVO.Business.ViewModels
{
    public class ProductSpecsViewModel : BaseFenreriaViewModel
    {
        private readonly IProductSpecificationService _productSpecificationService;
        /// <summary>
        /// Both subscription tokens are held in fields for the life of the view model, because an
        /// MvvmCross messenger subscription ends once its token is disposed or collected.
        /// </summary>
        private readonly MvxSubscriptionToken _productCategoriesToken;
        private readonly MvxSubscriptionToken _productListToken;

        /// <summary>
        /// True only while UpdateFilterValues resets the three filter selections. The filter
        /// setters check it and skip DoSearch.
        /// </summary>
        private bool _isResetting;
        private List<ProductCategoryOption> _productCategoryOptions;
        private ProductCategoryOption _selectedProductCategory;
        private List<DropDownOption> _nominalDiameterOptions;
        private DropDownOption _selectedNominalDiameter;
        private List<DropDownOption> _maxTempOptions;
        private DropDownOption _selectedMaxTemp;
        private List<DropDownOption> _breakingStrengthOptions;
        private DropDownOption _selectedBreakingStrength;
        private List<ProductSpecModel> _products;

        public ProductSpecsViewModel(IGoogleAnalyticsService analyticsService, IProductSpecificationService productSpecificationService, IMvxMessenger messenger) 
            : base(analyticsService)
        {
            _productSpecificationService = productSpecificationService;
            _productCategoriesToken = messenger.Subscribe<ProductCategoriesUpdatedMessage>(UpdateProductCategories);
            _productListToken = messenger.Subscribe<ProductListItemsUpdatedMessage>(UpdateProductListItems);
        }

        public override void Init()
        {
            base.Init();

            // Blank selections are created before anything else because the search paths read
            // their Key and Caption, and a null here would throw on the first search.
            _selectedProductCategory = new ProductCategoryOption();
            _selectedNominalDiameter = new DropDownOption(string.Empty);
            _selectedBreakingStrength = new DropDownOption(string.Empty);
            _selectedMaxTemp = new DropDownOption(string.Empty);

            SetProductCategoryOptions();
            // The handler ignores its message, so null is acceptable. This call builds the three
            // filter lists for the blank category and runs a first search.
            UpdateProductListItems(null);
            // Runs after the search above, so Products ends up holding the result for all-empty
            // criteria.
            ShowAllProducts();
        }

        private void ShowAllProducts()
        {
            Products = _productSpecificationService.GetProductSearchResult(string.Empty, string.Empty, string.Empty, string.Empty);
        }

        public override string Title { get { return "Product Specifications"; } }

        /// <summary>
        /// Product data changed, so the filter lists for the current category are rebuilt and the
        /// search rerun. The message content is not used.
        /// </summary>
        private void UpdateProductListItems(ProductListItemsUpdatedMessage obj)
        {
            UpdateFilterValues(_selectedProductCategory.Key);
        }

        private void UpdateProductCategories(ProductCategoriesUpdatedMessage obj)
        {
            SetProductCategoryOptions();
        }

        private void SetBreakingStrengthOptions(string categoryKey)
        {
            // The selection is cleared through the property so the view is notified, and the
            // setter skips searching because _isResetting is set. If the service returns null, the
            // selection is still cleared but the old option list stays.
            SelectedBreakingStrength = new DropDownOption(string.Empty);

            var breakingStrengths = _productSpecificationService.GetBreakingStrengthOptions(categoryKey);
            if (breakingStrengths == null) return;
            var breakingStrengthOptions = breakingStrengths.Select(x => new DropDownOption(x)).ToList();
            // A blank option goes at index 0 as the unfiltered choice. For example, service values
            // A and B give the list blank, A, B, and the blank one passes an empty string to the
            // search.
            breakingStrengthOptions.Insert(0, new DropDownOption(string.Empty));
            BreakingStrengthOptions = breakingStrengthOptions;
        }

        /// <summary>
        /// Same steps as SetBreakingStrengthOptions: clear the selection, fetch values for the
        /// category, then prepend a blank option.
        /// </summary>
        private void SetMaxTempOptions(string categoryKey)
        {
            SelectedMaxTemp = new DropDownOption(string.Empty);

            var maxTempOptions = _productSpecificationService.GetMaxTempOptions(categoryKey);
            if (maxTempOptions == null) return;
            var maxTemps = maxTempOptions.Select(x => new DropDownOption(x)).ToList();
            maxTemps.Insert(0, new DropDownOption(string.Empty));
            MaxTempOptions = maxTemps;
        }

        private void SetNominalDiameterOptions(string categoryKey)
        {
            SelectedNominalDiameter = new DropDownOption(string.Empty);

            var nominalDiameters = _productSpecificationService.GetNominalDiameterOptions(categoryKey);
            if (nominalDiameters == null) return;
            var nominalDiameterOptions = nominalDiameters.Select(x => new DropDownOption(x)).ToList();
            nominalDiameterOptions.Insert(0, new DropDownOption(string.Empty));
            NominalDiameterOptions = nominalDiameterOptions;
        }

        private void SetProductCategoryOptions()
        {
            var productCategories = _productSpecificationService.GetProductCategoryOptions();
            if (productCategories == null) return;
            // Each category's Key is turned into a string, the form that every filter lookup and
            // DoSearch pass to the service, and Name becomes the Caption shown in the list.
            var productCategoryOptions =
                productCategories.Select(
                    x =>
                        new ProductCategoryOption
                        {
                            Key = x.Key.ToString(),
                            Caption = x.Name
                        }).ToList();
            // The leading blank entry has an empty Key and Caption. Selecting it goes through the
            // caption lookup in SelectedProductCategory, which finds this same entry, so the key
            // stays empty.
            productCategoryOptions.Insert(0, new ProductCategoryOption() {Key = string.Empty, Caption = string.Empty });
            ProductCategoryOptions = productCategoryOptions;
        }

        public List<ProductCategoryOption> ProductCategoryOptions
        {
            get { return _productCategoryOptions; }
            set
            {
                _productCategoryOptions = value;
                RaisePropertyChanged(() => ProductCategoryOptions);
            }
        }

        public ProductCategoryOption SelectedProductCategory
        {
            get { return _selectedProductCategory; }
            set
            {
                if (_selectedProductCategory == value) return;

                _selectedProductCategory = value;

                // An option with no Key is resolved by its Caption against ProductCategoryOptions.
                // The lookup returns null when no caption matches, and the next line dereferences
                // the result, so the caption must be present in the list.
                if (string.IsNullOrEmpty(_selectedProductCategory.Key))
                {
                    _selectedProductCategory = GetProductCategoryOptionByName(_selectedProductCategory.Caption);
                }

                // Filter values depend on the category, so any category change rebuilds all three
                // lists and clears their selections before searching.
                UpdateFilterValues(_selectedProductCategory.Key);
                RaisePropertyChanged(() => SelectedProductCategory);
            }
        }

        private void UpdateFilterValues(string categoryKey)
        {
            // The flag stops each filter setter from searching while the filters are only partly
            // cleared. Without it, one category change would run up to three extra searches and
            // could show the no-results alert several times.
            _isResetting = true;
            SetNominalDiameterOptions(categoryKey);
            SetMaxTempOptions(categoryKey);
            SetBreakingStrengthOptions(categoryKey);
            _isResetting = false;

            DoSearch();
        }

        private void DoSearch()
        {
            // The category filters by Key, while the other three criteria filter by the selected
            // option's Caption.
            var products = _productSpecificationService.GetProductSearchResult(_selectedProductCategory.Key, _selectedNominalDiameter.Caption, _selectedMaxTemp.Caption, _selectedBreakingStrength.Caption);

            // An empty result still replaces Products, so the list empties while the alert
            // explains why.
            if (products.Count == 0)
            {
                UserDialogs.Instance.Alert("No products were found that match the exact criteria that you searched. Please refine your search using the selections above to find products that meet your needs.");
            }

            Products = products;
        }

        public List<DropDownOption> NominalDiameterOptions
        {
            get { return _nominalDiameterOptions; }
            set
            {
                _nominalDiameterOptions = value;
                RaisePropertyChanged(() => NominalDiameterOptions);
            }
        }

        public DropDownOption SelectedNominalDiameter
        {
            get { return _selectedNominalDiameter; }
            set
            {
                if (_selectedNominalDiameter == value) return;

                _selectedNominalDiameter = value;

                // A selection made by the user searches immediately, while a reset made inside
                // UpdateFilterValues does not.
                if (!_isResetting)
                {
                    DoSearch();
                }

                RaisePropertyChanged(() => SelectedNominalDiameter);
            }
        }

        public List<DropDownOption> MaxTempOptions
        {
            get { return _maxTempOptions; }
            set
            {
                _maxTempOptions = value;
                RaisePropertyChanged(() => MaxTempOptions);
            }
        }

        public DropDownOption SelectedMaxTemp
        {
            get { return _selectedMaxTemp; }
            set
            {
                if (_selectedMaxTemp == value) return;

                _selectedMaxTemp = value;
                RaisePropertyChanged(() => SelectedMaxTemp);

                if (!_isResetting)
                {
                    DoSearch();
                }
            }
        }

        public List<DropDownOption> BreakingStrengthOptions
        {
            get { return _breakingStrengthOptions; }
            set
            {
                _breakingStrengthOptions = value;
                RaisePropertyChanged(() => BreakingStrengthOptions);
            }
        }

        public DropDownOption SelectedBreakingStrength
        {
            get { return _selectedBreakingStrength; }
            set
            {
                if (_selectedBreakingStrength == value) return;

                _selectedBreakingStrength = value;
                RaisePropertyChanged(() => SelectedBreakingStrength);

                if (!_isResetting)
                {
                    DoSearch();
                }
            }
        }

        public List<ProductSpecModel> Products
        {
            get { return _products; }
            set
            {
                _products = value;
                RaisePropertyChanged(() => Products);
            }
        }

        /// <summary>
        /// Returns a new copy of the first option whose Caption matches, or null when none matches,
        /// or a blank option when the list has not been loaded. For example, asking for a category
        /// captioned X returns a fresh option carrying X's Key.
        /// </summary>
        public ProductCategoryOption GetProductCategoryOptionByName(string name)
        {
            if (ProductCategoryOptions == null)
            {
                return new ProductCategoryOption();
            }

            return ProductCategoryOptions.Where(x => x.Caption == name)
                .Select(x => new ProductCategoryOption { Key = x.Key, Caption = x.Caption })
                .FirstOrDefault();
        }

        private MvxCommand<ProductSpecModel> _detailCommand;
        public IMvxCommand DetailCommand
        {
            get
            {
                // Created on first access and reused afterwards, so every binding gets the same
                // command instance.
                _detailCommand = _detailCommand ?? new MvxCommand<ProductSpecModel>(DetailCommandHandler);
                return _detailCommand;
            }
        }

        private void DetailCommandHandler(ProductSpecModel prodSpec)
        {
            // The navigation carries only the product's CableType, under the parameter name
            // cableType.
            ShowViewModel<ProductSpecsDetailViewModel>(new { cableType = prodSpec.CableType });
        }

        private MvxCommand _backCommand;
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
