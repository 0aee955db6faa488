// Written from its callers in app/Sklepy: the maker's PrestaShop client library is not in the first commit.
// The records of the webservice's XML that the program reads and writes, with only the fields it uses.
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Dalbeno.PrestaShop.Client.ApiClient
{
    public class ProductModel
    {
        public XmlUInt Id { get; set; }
        public ProductModelName Name { get; set; }
        public ProductModelDescription Description { get; set; }
        public ProductModelDescriptionShort DescriptionShort { get; set; }
        public ProductModelAvailableNow AvailableNow { get; set; }
        public ProductModelAvailableLater AvailableLater { get; set; }
        public ProductModelMetaDescription MetaDescription { get; set; }
        public ProductModelMetaKeywords MetaKeywords { get; set; }
        public ProductModelMetaTitle MetaTitle { get; set; }
        public ProductModelDeliveryInStock DeliveryInStock { get; set; }
        public ProductModelDeliveryOutStock DeliveryOutStock { get; set; }
        public ProductModelLinkRewrite LinkRewrite { get; set; }
        public string Ean13 { get; set; }
        public string Reference { get; set; }
        /// <summary>Read only in the webservice: read, never sent.</summary>
        [ReadOnly(true)]
        public string ManufacturerName { get; set; }
        public XmlDecimal Weight { get; set; }
        [XmlElement("price")]
        public XmlDecimal NetPrice { get; set; }
        /// <summary>The price with tax as the shop computes it (read through price[gross_price][use_tax]=1), never sent.</summary>
        [XmlElement("gross_price"), TaxIncludedPrice]
        public XmlDecimal GrossPrice { get; set; }
        public XmlDecimal WholesalePrice { get; set; }
        public XmlDateTime DateUpd { get; set; }
        public XmlUInt IdTaxRulesGroup { get; set; }
        public XmlUInt IdCategoryDefault { get; set; }
        public XmlUInt State { get; set; }
        public XmlBool Active { get; set; }
        public XmlBool IsVirtual { get; set; }
        public XmlUInt PositionInCategory { get; set; }
        public string IdDefaultImage { get; set; }
        public XmlUInt IdManufacturer { get; set; }
        public XmlUInt IdSupplier { get; set; }
        public ProductModelAssociations Associations { get; set; }
    }

    public class ProductModelAssociations
    {
        public ProductModelAssociationsCategories Categories { get; set; }
        public ProductModelAssociationsCombinations Combinations { get; set; }
        public ProductModelAssociationsStockAvailables StockAvailables { get; set; }
        public ProductModelAssociationsImages Images { get; set; }
        public ProductModelAssociationsProductOptionValues ProductOptionValues { get; set; }
        public ProductModelAssociationsProductFeatures ProductFeatures { get; set; }
        public ProductModelAssociationsAccessories Accessories { get; set; }
        public ProductModelAssociationsProductBundle ProductBundle { get; set; }
        public ProductModelAssociationsTags Tags { get; set; }
    }

    public class ProductModelAssociationsCategories
    {
        public List<ProductModelAssociationsCategoriesCategory> Category { get; set; }
    }

    public class ProductModelAssociationsCategoriesCategory
    {
        public string Id { get; set; }
    }

    public class ProductModelAssociationsCombinations
    {
        public List<ProductModelAssociationsCombinationsCombination> Combination { get; set; }
    }

    public class ProductModelAssociationsCombinationsCombination
    {
        public string Id { get; set; }
    }

    public class ProductModelAssociationsStockAvailables
    {
        public List<ProductModelAssociationsStockAvailablesStockAvailable> StockAvailable { get; set; }
    }

    public class ProductModelAssociationsStockAvailablesStockAvailable
    {
        public string Id { get; set; }
        public string IdProductAttribute { get; set; }
    }

    public class ProductModelAssociationsImages
    {
        public List<ProductModelAssociationsImagesImage> Image { get; set; }
    }

    public class ProductModelAssociationsImagesImage
    {
        public string Id { get; set; }
    }

    public class ProductModelAssociationsProductOptionValues
    {
        public List<ProductModelAssociationsProductOptionValuesProductOptionValue> ProductOptionValue { get; set; }
    }

    public class ProductModelAssociationsProductOptionValuesProductOptionValue
    {
        public string Id { get; set; }
    }

    public class ProductModelAssociationsProductFeatures
    {
        public List<ProductModelAssociationsProductFeaturesProductFeature> ProductFeature { get; set; }
    }

    public class ProductModelAssociationsProductFeaturesProductFeature
    {
        public string Id { get; set; }
    }

    public class ProductModelAssociationsAccessories
    {
        public List<ProductModelAssociationsAccessoriesProduct> Product { get; set; }
    }

    public class ProductModelAssociationsAccessoriesProduct
    {
        public string Id { get; set; }
    }

    public class ProductModelAssociationsProductBundle
    {
        public List<ProductModelAssociationsProductBundleProduct> Product { get; set; }
    }

    public class ProductModelAssociationsProductBundleProduct
    {
        public string Id { get; set; }
    }

    public class ProductModelAssociationsTags
    {
        public List<ProductModelAssociationsTagsTag> Tag { get; set; }
    }

    public class ProductModelAssociationsTagsTag
    {
        public string Id { get; set; }
    }

    public class CombinationModel
    {
        public XmlUInt Id { get; set; }
        public XmlUInt IdProduct { get; set; }
        public string Ean13 { get; set; }
        public string Reference { get; set; }
        public XmlDecimal Weight { get; set; }
        [XmlElement("price")]
        public XmlDecimal NetPrice { get; set; }
        /// <summary>The price with tax as the shop computes it (read through price[gross_price][use_tax]=1), never sent.</summary>
        [XmlElement("gross_price"), TaxIncludedPrice]
        public XmlDecimal GrossPrice { get; set; }
        public XmlDecimal WholesalePrice { get; set; }
        public CombinationModelAssociations Associations { get; set; }
    }

    public class CombinationModelAssociations
    {
        public CombinationModelAssociationsProductOptionValues ProductOptionValues { get; set; }
    }

    public class CombinationModelAssociationsProductOptionValues
    {
        public List<CombinationModelAssociationsProductOptionValuesProductOptionValue> ProductOptionValue { get; set; }
    }

    public class CombinationModelAssociationsProductOptionValuesProductOptionValue
    {
        public string Id { get; set; }
    }

    public class StockAvailableModel
    {
        public XmlUInt Id { get; set; }
        public XmlUInt IdProduct { get; set; }
        public XmlUInt IdProductAttribute { get; set; }
        public XmlInt Quantity { get; set; }
    }

    public class ProductOptionModel
    {
        public XmlUInt Id { get; set; }
        public ProductOptionModelName Name { get; set; }
    }

    public class ProductOptionValueModel
    {
        public XmlUInt Id { get; set; }
        public XmlUInt IdAttributeGroup { get; set; }
        public XmlInt Position { get; set; }
        public ProductOptionValueModelName Name { get; set; }
    }

    public class OrderModel
    {
        public XmlUInt Id { get; set; }
        public XmlUInt IdCustomer { get; set; }
        public XmlUInt IdCarrier { get; set; }
        public XmlUInt IdAddressInvoice { get; set; }
        public XmlUInt CurrentState { get; set; }
        public string DeliveryDate { get; set; }
        public XmlDateTime DateAdd { get; set; }
        public XmlDateTime DateUpd { get; set; }
        public string Reference { get; set; }
        public string Payment { get; set; }
        public XmlDecimal TotalDiscounts { get; set; }
        public XmlDecimal TotalPaidTaxExcl { get; set; }
        public XmlDecimal TotalPaidTaxIncl { get; set; }
        public XmlDecimal TotalPaidReal { get; set; }
        public XmlDecimal TotalShippingTaxExcl { get; set; }
        public XmlDecimal TotalShippingTaxIncl { get; set; }
        public XmlDecimal CarrierTaxRate { get; set; }
        public OrderModelAssociations Associations { get; set; }
    }

    public class OrderModelAssociations
    {
        public OrderModelAssociationsOrderRows OrderRows { get; set; }
    }

    public class OrderModelAssociationsOrderRows
    {
        public List<OrderModelAssociationsOrderRowsOrderRow> OrderRow { get; set; }
    }

    public class OrderModelAssociationsOrderRowsOrderRow
    {
        public string Id { get; set; }
        public XmlUInt ProductId { get; set; }
        public string ProductAttributeId { get; set; }
        public string ProductQuantity { get; set; }
    }

    public class OrderDetailModel
    {
        public XmlUInt Id { get; set; }
        public XmlUInt IdOrder { get; set; }
        public XmlUInt ProductId { get; set; }
        public XmlUInt ProductAttributeId { get; set; }
        public string ProductName { get; set; }
        public XmlInt ProductQuantity { get; set; }
        public XmlDecimal UnitPriceTaxExcl { get; set; }
        public XmlDecimal UnitPriceTaxIncl { get; set; }
        public XmlUInt IdTaxRulesGroup { get; set; }
    }

    public class OrderStateModel
    {
        public XmlUInt Id { get; set; }
        public OrderStateModelName Name { get; set; }
        public string Color { get; set; }
    }

    public class CustomerModel
    {
        public XmlUInt Id { get; set; }
        public XmlDateTime DateUpd { get; set; }
        public XmlBool Active { get; set; }
        public XmlBool Deleted { get; set; }
        public string Email { get; set; }
        public string Note { get; set; }
        public string Website { get; set; }
    }

    public class AddressModel
    {
        public XmlUInt Id { get; set; }
        public XmlUInt IdCustomer { get; set; }
        public XmlUInt IdCountry { get; set; }
        public XmlDateTime DateAdd { get; set; }
        public XmlDateTime DateUpd { get; set; }
        public string Company { get; set; }
        public string Firstname { get; set; }
        public string Lastname { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Postcode { get; set; }
        public string City { get; set; }
        public string VatNumber { get; set; }
        public string Phone { get; set; }
        public string PhoneMobile { get; set; }
    }

    public class CountryModel
    {
        public XmlUInt Id { get; set; }
        public string IsoCode { get; set; }
        public CountryModelName Name { get; set; }
    }

    public class CarrierModel
    {
        public XmlUInt Id { get; set; }
        public string Name { get; set; }
    }

    public class TaxModel
    {
        public XmlUInt Id { get; set; }
        public XmlDecimal Rate { get; set; }
    }

    public class TaxRuleModel
    {
        public XmlUInt Id { get; set; }
        public XmlUInt IdTaxRulesGroup { get; set; }
        public XmlUInt IdCountry { get; set; }
        public XmlUInt IdTax { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelName
    {
        public ProductModelNameLanguage Language { get; set; }
    }

    public class ProductModelNameLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelDescription
    {
        public ProductModelDescriptionLanguage Language { get; set; }
    }

    public class ProductModelDescriptionLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelDescriptionShort
    {
        public ProductModelDescriptionShortLanguage Language { get; set; }
    }

    public class ProductModelDescriptionShortLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelAvailableNow
    {
        public ProductModelAvailableNowLanguage Language { get; set; }
    }

    public class ProductModelAvailableNowLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelAvailableLater
    {
        public ProductModelAvailableLaterLanguage Language { get; set; }
    }

    public class ProductModelAvailableLaterLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelMetaDescription
    {
        public ProductModelMetaDescriptionLanguage Language { get; set; }
    }

    public class ProductModelMetaDescriptionLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelMetaKeywords
    {
        public ProductModelMetaKeywordsLanguage Language { get; set; }
    }

    public class ProductModelMetaKeywordsLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelMetaTitle
    {
        public ProductModelMetaTitleLanguage Language { get; set; }
    }

    public class ProductModelMetaTitleLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelDeliveryInStock
    {
        public ProductModelDeliveryInStockLanguage Language { get; set; }
    }

    public class ProductModelDeliveryInStockLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelDeliveryOutStock
    {
        public ProductModelDeliveryOutStockLanguage Language { get; set; }
    }

    public class ProductModelDeliveryOutStockLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductModelLinkRewrite
    {
        public ProductModelLinkRewriteLanguage Language { get; set; }
    }

    public class ProductModelLinkRewriteLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductOptionModelName
    {
        public ProductOptionModelNameLanguage Language { get; set; }
    }

    public class ProductOptionModelNameLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class ProductOptionValueModelName
    {
        public ProductOptionValueModelNameLanguage Language { get; set; }
    }

    public class ProductOptionValueModelNameLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class OrderStateModelName
    {
        public OrderStateModelNameLanguage Language { get; set; }
    }

    public class OrderStateModelNameLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }

    /// <summary>A text in several languages; the program reads and writes one.</summary>
    public class CountryModelName
    {
        public CountryModelNameLanguage Language { get; set; }
    }

    public class CountryModelNameLanguage
    {
        [XmlAttribute("id")]
        public string Id { get; set; }

        [XmlText]
        public string Text { get; set; }
    }
}
