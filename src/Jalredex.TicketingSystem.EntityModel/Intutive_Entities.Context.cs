/*
 * Connects to the database through Entity Framework 6, exposing each mapped table as a DbSet and
 * six stored procedures as function-import methods. The model must come from the mapping metadata
 * named by the configured connection string, and OnModelCreating enforces that by refusing to
 * build one from the classes. Each procedure method turns its C# arguments into ObjectParameters,
 * giving a null argument a typed parameter with no value, then calls ExecuteFunction on the
 * underlying ObjectContext, which returns the rows as an ObjectResult of the matching result type.
 * Entity reads and procedure calls share the same context and connection settings.
 */
using System;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.Core.Objects;
using EntityFrameworkExtras.EF6;

namespace Jalredex.TicketingSystem.EntityModel
{
    /// <summary>
    /// Instances are IDisposable through DbContext and track every entity they load, so a
    /// short-lived instance per unit of work keeps tracked state from building up.
    /// </summary>
    public class Intutive_Entities : DbContext
    {
        /// <summary>
        /// The "name=" prefix makes EF6 read the connection string of that name from the
        /// application's config file and throw if it is absent, instead of treating the text as a
        /// database name or building a connection by convention.
        /// </summary>
        public Intutive_Entities()
            : base("name=Intutive_Entities")
        {
        }
    
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here means the context only works with a connection string that carries
            // model metadata; if EF ever tries to build the model from these classes by
            // convention, this exception stops it before any query runs.
            throw new UnintentionalCodeFirstException();
        }
    
        /// <summary>
        /// The DbContext base constructor sets each public DbSet property, so none is null after
        /// construction; a query against a set reaches the database only when it is enumerated.
        /// </summary>
        public virtual DbSet<AutoNumber> AutoNumbers { get; set; }
        public virtual DbSet<COA> COAs { get; set; }
        public virtual DbSet<ContactRelation> ContactRelations { get; set; }
        public virtual DbSet<CRMCompany> CRMCompanies { get; set; }
        public virtual DbSet<CRMCompLocation> CRMCompLocations { get; set; }
        public virtual DbSet<CRMCompLocation_UDF> CRMCompLocation_UDF { get; set; }
        public virtual DbSet<CRMCompLocationSec> CRMCompLocationSecs { get; set; }
        public virtual DbSet<CRMContact> CRMContacts { get; set; }
        public virtual DbSet<CRMContact_UDF> CRMContact_UDF { get; set; }
        public virtual DbSet<CRMContactSec> CRMContactSecs { get; set; }
        public virtual DbSet<CRMSyncLink> CRMSyncLinks { get; set; }
        public virtual DbSet<CURRENCY_TYPE> CURRENCY_TYPE { get; set; }
        public virtual DbSet<Customer> Customers { get; set; }
        public virtual DbSet<CustomerBillTo> CustomerBillToes { get; set; }
        public virtual DbSet<CustomerShipTo> CustomerShipToes { get; set; }
        public virtual DbSet<GLAllocate> GLAllocates { get; set; }
        public virtual DbSet<GRP> GRPs { get; set; }
        public virtual DbSet<SGRP> SGRPs { get; set; }
        public virtual DbSet<CommissionDefinitionDetail> CommissionDefinitionDetails { get; set; }
        public virtual DbSet<CommissionDefinitionHeader> CommissionDefinitionHeaders { get; set; }
        public virtual DbSet<CommissionEntity> CommissionEntities { get; set; }
        public virtual DbSet<CommissionTransaction> CommissionTransactions { get; set; }
        public virtual DbSet<ContactRelationType> ContactRelationTypes { get; set; }
        public virtual DbSet<Contact> Contacts { get; set; }
        public virtual DbSet<CRMlinkContact> CRMlinkContacts { get; set; }
        public virtual DbSet<CurrencyTypeRegion> CurrencyTypeRegions { get; set; }
        public virtual DbSet<CU> CUS { get; set; }
        public virtual DbSet<CustomerBillTo2> CustomerBillTo2 { get; set; }
        public virtual DbSet<CustomerSoldTo> CustomerSoldToes { get; set; }
        public virtual DbSet<EMP> EMPs { get; set; }
        public virtual DbSet<Find_Relations> Find_Relations { get; set; }
        public virtual DbSet<Find_SearchField> Find_SearchField { get; set; }
        public virtual DbSet<Find_Types> Find_Types { get; set; }
        public virtual DbSet<INTLFORMAT> INTLFORMATs { get; set; }
        public virtual DbSet<Language_Messages> Language_Messages { get; set; }
        public virtual DbSet<LLT_MasterLocation> LLT_MasterLocation { get; set; }
        public virtual DbSet<LLT_MasterWarehouse> LLT_MasterWarehouse { get; set; }
        public virtual DbSet<MCT> MCTS { get; set; }
        public virtual DbSet<MM> MMS { get; set; }
        public virtual DbSet<MMT_Territories> MMT_Territories { get; set; }
        public virtual DbSet<MMT_VATCodeIDSell> MMT_VATCodeIDSell { get; set; }
        public virtual DbSet<MMT> MMTS { get; set; }
        public virtual DbSet<PaymentTerm> PaymentTerms { get; set; }
        public virtual DbSet<SalesOrder> SalesOrders { get; set; }
        public virtual DbSet<Shipment> Shipments { get; set; }
        public virtual DbSet<ShipmentTracking> ShipmentTrackings { get; set; }
    
        /// <summary>
        /// Runs TTS_uspAddNewCustomer with seventeen string arguments, thirteen for the company and
        /// four for a contact, and returns its rows as TTS_uspAddNewCustomer_Result. cUS_Country
        /// and cUS_CorpCountry are separate parameters, so filling one leaves the other NULL. The
        /// returned ObjectResult can be enumerated only once; copy it with ToList if the rows are
        /// needed again.
        /// </summary>
        public virtual ObjectResult<TTS_uspAddNewCustomer_Result> TTS_uspAddNewCustomer(string cUS_CorpName, string cUS_CorpAddress, string cUS_CorpCity, string cUS_CorpState, string cUS_Country, string cUS_CorpCountry, string cUS_CorpPostalCode, string cUS_CorpEMail, string cUS_CorpPhone, string cUS_CorpPhoneExt, string cUS_CorpFax, string cUS_PMT_Description, string cUS_CustomerType, string cSA_FirstName, string cSA_LastName, string cSA_EMail, string cSA_Phone)
        {
            // Every argument follows the same pattern: a non-null string becomes the parameter
            // value, while null gives a parameter typed as string with no value, which reaches the
            // procedure as NULL. For example, cUS_CorpFax = null yields
            // ObjectParameter("CUS_CorpFax", typeof(string)), but an empty string is non-null and
            // is sent as an empty string. The quoted names must match the function import's
            // parameter names.
            var cUS_CorpNameParameter = cUS_CorpName != null ?
                new ObjectParameter("CUS_CorpName", cUS_CorpName) :
                new ObjectParameter("CUS_CorpName", typeof(string));
    
            var cUS_CorpAddressParameter = cUS_CorpAddress != null ?
                new ObjectParameter("CUS_CorpAddress", cUS_CorpAddress) :
                new ObjectParameter("CUS_CorpAddress", typeof(string));
    
            var cUS_CorpCityParameter = cUS_CorpCity != null ?
                new ObjectParameter("CUS_CorpCity", cUS_CorpCity) :
                new ObjectParameter("CUS_CorpCity", typeof(string));
    
            var cUS_CorpStateParameter = cUS_CorpState != null ?
                new ObjectParameter("CUS_CorpState", cUS_CorpState) :
                new ObjectParameter("CUS_CorpState", typeof(string));
    
            var cUS_CountryParameter = cUS_Country != null ?
                new ObjectParameter("CUS_Country", cUS_Country) :
                new ObjectParameter("CUS_Country", typeof(string));
    
            var cUS_CorpCountryParameter = cUS_CorpCountry != null ?
                new ObjectParameter("CUS_CorpCountry", cUS_CorpCountry) :
                new ObjectParameter("CUS_CorpCountry", typeof(string));
    
            var cUS_CorpPostalCodeParameter = cUS_CorpPostalCode != null ?
                new ObjectParameter("CUS_CorpPostalCode", cUS_CorpPostalCode) :
                new ObjectParameter("CUS_CorpPostalCode", typeof(string));
    
            var cUS_CorpEMailParameter = cUS_CorpEMail != null ?
                new ObjectParameter("CUS_CorpEMail", cUS_CorpEMail) :
                new ObjectParameter("CUS_CorpEMail", typeof(string));
    
            var cUS_CorpPhoneParameter = cUS_CorpPhone != null ?
                new ObjectParameter("CUS_CorpPhone", cUS_CorpPhone) :
                new ObjectParameter("CUS_CorpPhone", typeof(string));
    
            var cUS_CorpPhoneExtParameter = cUS_CorpPhoneExt != null ?
                new ObjectParameter("CUS_CorpPhoneExt", cUS_CorpPhoneExt) :
                new ObjectParameter("CUS_CorpPhoneExt", typeof(string));
    
            var cUS_CorpFaxParameter = cUS_CorpFax != null ?
                new ObjectParameter("CUS_CorpFax", cUS_CorpFax) :
                new ObjectParameter("CUS_CorpFax", typeof(string));
    
            var cUS_PMT_DescriptionParameter = cUS_PMT_Description != null ?
                new ObjectParameter("CUS_PMT_Description", cUS_PMT_Description) :
                new ObjectParameter("CUS_PMT_Description", typeof(string));
    
            var cUS_CustomerTypeParameter = cUS_CustomerType != null ?
                new ObjectParameter("CUS_CustomerType", cUS_CustomerType) :
                new ObjectParameter("CUS_CustomerType", typeof(string));
    
            var cSA_FirstNameParameter = cSA_FirstName != null ?
                new ObjectParameter("CSA_FirstName", cSA_FirstName) :
                new ObjectParameter("CSA_FirstName", typeof(string));
    
            var cSA_LastNameParameter = cSA_LastName != null ?
                new ObjectParameter("CSA_LastName", cSA_LastName) :
                new ObjectParameter("CSA_LastName", typeof(string));
    
            var cSA_EMailParameter = cSA_EMail != null ?
                new ObjectParameter("CSA_EMail", cSA_EMail) :
                new ObjectParameter("CSA_EMail", typeof(string));
    
            var cSA_PhoneParameter = cSA_Phone != null ?
                new ObjectParameter("CSA_Phone", cSA_Phone) :
                new ObjectParameter("CSA_Phone", typeof(string));
    
            // ExecuteFunction lives on ObjectContext, which DbContext exposes only through the
            // IObjectContextAdapter cast; all seventeen parameters go in as its params array, and
            // the function name must match the import exactly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TTS_uspAddNewCustomer_Result>("TTS_uspAddNewCustomer", cUS_CorpNameParameter, cUS_CorpAddressParameter, cUS_CorpCityParameter, cUS_CorpStateParameter, cUS_CountryParameter, cUS_CorpCountryParameter, cUS_CorpPostalCodeParameter, cUS_CorpEMailParameter, cUS_CorpPhoneParameter, cUS_CorpPhoneExtParameter, cUS_CorpFaxParameter, cUS_PMT_DescriptionParameter, cUS_CustomerTypeParameter, cSA_FirstNameParameter, cSA_LastNameParameter, cSA_EMailParameter, cSA_PhoneParameter);
        }
    
        /// <summary>
        /// Takes no arguments and returns the procedure's rows as
        /// TTS_uspGetIntuitiveCustomerContact_Init_Result.
        /// </summary>
        public virtual ObjectResult<TTS_uspGetIntuitiveCustomerContact_Init_Result> TTS_uspGetIntuitiveCustomerContact_Init()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TTS_uspGetIntuitiveCustomerContact_Init_Result>("TTS_uspGetIntuitiveCustomerContact_Init");
        }
    
        public virtual ObjectResult<TTS_uspGetIntuitiveCustomerContactDetails_Result> TTS_uspGetIntuitiveCustomerContactDetails(Nullable<System.DateTime> lastRunDate)
        {
            // HasValue decides the parameter: a date is boxed in as its value, while null gives a
            // parameter typed as DateTime with no value, so the procedure receives NULL rather
            // than DateTime.MinValue.
            var lastRunDateParameter = lastRunDate.HasValue ?
                new ObjectParameter("LastRunDate", lastRunDate) :
                new ObjectParameter("LastRunDate", typeof(System.DateTime));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TTS_uspGetIntuitiveCustomerContactDetails_Result>("TTS_uspGetIntuitiveCustomerContactDetails", lastRunDateParameter);
        }
    
        public virtual ObjectResult<TTS_uspGetSalesOrder_Result> TTS_uspGetSalesOrder(string salesOrderId)
        {
            // A null salesOrderId is sent as NULL, while an empty string is sent as an empty
            // string, not NULL.
            var salesOrderIdParameter = salesOrderId != null ?
                new ObjectParameter("SalesOrderId", salesOrderId) :
                new ObjectParameter("SalesOrderId", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TTS_uspGetSalesOrder_Result>("TTS_uspGetSalesOrder", salesOrderIdParameter);
        }
    
        public virtual ObjectResult<TTS_uspGetIntuitiveCustomerContactDetailsByDay_Result> TTS_uspGetIntuitiveCustomerContactDetailsByDay(Nullable<int> lastRunDay)
        {
            // Same HasValue pattern as LastRunDate: lastRunDay 7 goes in as the int 7, and null
            // becomes an int-typed parameter with no value.
            var lastRunDayParameter = lastRunDay.HasValue ?
                new ObjectParameter("LastRunDay", lastRunDay) :
                new ObjectParameter("LastRunDay", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TTS_uspGetIntuitiveCustomerContactDetailsByDay_Result>("TTS_uspGetIntuitiveCustomerContactDetailsByDay", lastRunDayParameter);
        }
    
        public virtual ObjectResult<TTS_uspOrderInfobySerialNo_Result> TTS_uspOrderInfobySerialNo(string vSerialNo)
        {
            // The parameter name keeps the v prefix, vSerialNo, and must match the function import
            // exactly.
            var vSerialNoParameter = vSerialNo != null ?
                new ObjectParameter("vSerialNo", vSerialNo) :
                new ObjectParameter("vSerialNo", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<TTS_uspOrderInfobySerialNo_Result>("TTS_uspOrderInfobySerialNo", vSerialNoParameter);
        }
    }
}
