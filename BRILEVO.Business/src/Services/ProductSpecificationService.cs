/*
 * Serves product specification lookups from local repositories and refreshes those repositories
 * from the web. Reads go straight to the category, list item and detail repositories, turning raw
 * option columns into distinct non-empty lists and search rows into spec models.
 * UpdatedProductSpecificationCaches asks the proxy for categories, list items and details from the
 * configured base URL, with one handler per request. Each handler replaces its whole repository
 * only when the call succeeded with at least one row, then publishes a message. A failed or empty
 * response leaves the cached data as it was.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Cirrious.MvvmCross.Plugins.Messenger;
using BRILEVO.Business.Helpers;
using BRILEVO.Business.Mappers;
using BRILEVO.Business.Messages;
using BRILEVO.Business.Models;
using BRILEVO.Business.Settings;
using BRILEVO.Data.DomainClasses;
using BRILEVO.Data.Repositories;
using BRILEVO.Plugins.RestSharp;
using BRILEVO.Web.Integration.ProductSpecification;

namespace BRILEVO.Business.Services
{
    public class ProductSpecificationService : IProductSpecificationService
    {
        /// <summary>
        /// Supplies WebBaseUrl, the base address that all three refresh requests are sent to.
        /// </summary>
        private readonly IAppSettings _appSettings;
        /// <summary>
        /// Issues the three web requests and hands each result to the handler passed with it.
        /// </summary>
        private readonly IProductSpecificationProxy _productSpecificationProxy;
        private readonly IProductCategoryRepository _productCategoryRepository;
        private readonly IProductListItemRepository _productListItemRepository;
        private readonly IProductDetailRepository _productDetailRepository;
        private readonly IProductSpecsMapper _productSpecsMapper;
        /// <summary>
        /// Carries the update messages published after each repository reload.
        /// </summary>
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Logs exceptions thrown while the refresh requests are started.
        /// </summary>
        private readonly IHandleErrorHelper _handleErrorHelper;

        public ProductSpecificationService(IAppSettings appSettings, IProductSpecificationProxy productSpecificationProxy,
            IProductCategoryRepository productCategoryRepository, IProductListItemRepository productListItemRepository,
            IProductDetailRepository productDetailRepository, IProductSpecsMapper productSpecsMapper,
            IMvxMessenger messenger, IHandleErrorHelper handleErrorHelper)
        {
            _appSettings = appSettings;
            _productSpecificationProxy = productSpecificationProxy;
            _productCategoryRepository = productCategoryRepository;
            _productListItemRepository = productListItemRepository;
            _productDetailRepository = productDetailRepository;
            _productSpecsMapper = productSpecsMapper;
            _messenger = messenger;
            _handleErrorHelper = handleErrorHelper;
        }

        /// <summary>
        /// Builds the category choices from every stored category, mapping the stored Value back to
        /// Key, the reverse of what HandleProductCategories stores.
        /// </summary>
        public List<ProductCategoryResult> GetProductCategoryOptions()
        {
            return _productCategoryRepository.GetAll()
                .Select(x => new ProductCategoryResult { Key = x.Value, Name = x.Name })
                .ToList();
        }

        /// <summary>
        /// Each of the three option lists reads one column for the category and passes it through
        /// GetDistinctOptions.
        /// </summary>
        public List<string> GetNominalDiameterOptions(string categoryKey)
        {
            return GetDistinctOptions(_productListItemRepository.GetNominalDiameterOptions(categoryKey));
        }

        public List<string> GetMaxTempOptions(string categoryKey)
        {
            return GetDistinctOptions(_productListItemRepository.GetMaxTempOptions(categoryKey));
        }

        public List<string> GetBreakingStrengthOptions(string categoryKey)
        {
            return GetDistinctOptions(_productListItemRepository.GetBreakingStrengthOptions(categoryKey));
        }

        /// <summary>
        /// Drops null and empty entries, then duplicates; for example, "1", "", null, "1", "2"
        /// becomes the two values "1" and "2".
        /// </summary>
        private static List<string> GetDistinctOptions(IEnumerable<string> options)
        {
            return options.Where(x => !string.IsNullOrEmpty(x)).Distinct().ToList();
        }

        /// <summary>
        /// Maps each matching list item to a spec model, then applies Distinct. Distinct uses
        /// ProductSpecModel's default equality, so it removes repeats only if that type defines
        /// value equality.
        /// </summary>
        public List<ProductSpecModel> GetProductSearchResult(string categoryKey, string nominalDiameter, string maxTemp, string breakingStrength)
        {
            return _productListItemRepository.Search(categoryKey, nominalDiameter, maxTemp, breakingStrength)
                .Select(_productSpecsMapper.Map)
                .Distinct()
                .ToList();
        }

        /// <summary>
        /// Returns the first stored detail whose Sku equals sku by ordinal, case-sensitive
        /// comparison, or FirstOrDefault's default when none matches.
        /// </summary>
        public ProductDetail GetProductSpecDetail(string sku)
        {
            return _productDetailRepository.GetAll().FirstOrDefault(x => x.Sku == sku);
        }

        /// <summary>
        /// Starts the three refreshes in a fixed order, each with its own handler. The catch logs
        /// an exception raised while the calls are made; if the first call throws, the remaining
        /// two are never started.
        /// </summary>
        public void UpdatedProductSpecificationCaches()
        {
            try
            {
                _productSpecificationProxy.GetProductCategories(_appSettings.WebBaseUrl, HandleProductCategories);
                _productSpecificationProxy.GetAllProductListItems(_appSettings.WebBaseUrl, HandleProductListItems);
                _productSpecificationProxy.GetAllProductDetails(_appSettings.WebBaseUrl, HandleProductDetails);
            }
            catch (Exception exp)
            {
                _handleErrorHelper.LogError(GetType(), exp);
            }
        }

        /// <summary>
        /// Converts each result's Key back to the stored Value and reloads every category in one
        /// bulk call.
        /// </summary>
        private void HandleProductCategories(RestSharpResult<List<ProductCategoryResult>> result)
        {
            if (!result.IsSuccessful) return;

            // An empty list is treated like a failure, so BulkReloadAll is never called with zero
            // rows and the previous categories stay.
            if (result.Data == null || result.Data.Count <= 0) return;

            _productCategoryRepository.BulkReloadAll(result.Data.Select(x => new ProductCategory
            {
                Value = x.Key,
                Name = x.Name
            }));

            // Published only after the reload, so the message follows the data change.
            _messenger.Publish(new ProductCategoriesUpdatedMessage(this));
        }

        /// <summary>
        /// Uses the same guard and reload pattern for list items and copies six fields per item,
        /// taking the Us-prefixed diameter, max temp and breaking strength values.
        /// </summary>
        private void HandleProductListItems(RestSharpResult<List<ProductSpecListItemResult>> result)
        {
            if (!result.IsSuccessful) return;

            if (result.Data == null || result.Data.Count <= 0) return;

            _productListItemRepository.BulkReloadAll(result.Data.Select(x => new ProductListItem
            {
                Name = x.Name,
                ProductCategoryKey = x.ProductCategoryKey,
                Sku = x.Sku,
                UsBreakingStrength = x.UsBreakingStrength,
                UsMaxTemp = x.UsMaxTemp,
                UsNominalDiameter = x.UsNominalDiameter
            }));

            _messenger.Publish(new ProductListItemsUpdatedMessage(this));
        }

        /// <summary>
        /// Uses the same guard and reload pattern for details. All seventeen result fields copy
        /// across one to one, so a field added to the result must also be added here or it won't be
        /// stored.
        /// </summary>
        private void HandleProductDetails(RestSharpResult<List<ProductSpecDetailResult>> result)
        {
            if (!result.IsSuccessful) return;

            if (result.Data == null || result.Data.Count <= 0) return;

            _productDetailRepository.BulkReloadAll(result.Data.Select(x => new ProductDetail
            {
                Sku = x.Sku,
                Size = x.Size,
                NominalDiameter = x.NominalDiameter,
                MaxTemp = x.MaxTemp,
                BreakingStrength = x.BreakingStrength,
                MaxWorkingTension = x.MaxWorkingTension,
                InAir = x.InAir,
                StretchCoeff = x.StretchCoeff,
                MinSheaveDiameter = x.MinSheaveDiameter,
                NominalResistance = x.NominalResistance,
                NominalCap = x.NominalCap,
                MaxVoltage = x.MaxVoltage,
                ArmRes = x.ArmRes,
                InnerArmorSize = x.InnerArmorSize,
                OuterArmorSize = x.OuterArmorSize,
                InnerArmorStrength = x.InnerArmorStrength,
                OuterArmorStrength = x.OuterArmorStrength
            }));

            // GetProductSpecDetail then finds these rows by Sku.
            _messenger.Publish(new ProductDetailsUpdatedMessage(this));
        }
    }
}
