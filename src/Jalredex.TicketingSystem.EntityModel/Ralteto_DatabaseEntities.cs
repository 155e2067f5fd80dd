/*
 * Wraps one Entity Framework 6 database-first context around the ticketing database. It exposes
 * table-mapped entity sets for LINQ queries and change tracking, and typed wrappers that call
 * stored procedures and one composable function. Each wrapper turns its .NET arguments into named
 * ObjectParameter values, sending a typed database NULL for any null argument. It then hands them
 * to the underlying ObjectContext, which runs the command at once rather than waiting for
 * SaveChanges. Procedure results come back either as a one-pass ObjectResult of a generated result
 * type or as a plain int. One context instance holds the tracked entities, the connection and the
 * 600-second command timeout that every call made through it shares.
 */
namespace Jalredex.TicketingSystem.EntityModel
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Infrastructure;
    using System.Data.Entity.Core.Objects;
    using System.Linq;

    /// <summary>
    /// Derives from DbContext but relies on an EDMX model rather than code-first configuration, so
    /// the mapping of every entity set and function import lives in model metadata outside this
    /// class. The wrapper methods and the DbSet properties share one connection and one change
    /// tracker per instance. Like any DbContext, an instance is meant for one unit of work on one
    /// thread at a time and should be disposed when that work ends.
    /// </summary>
    public class Ralteto_DatabaseEntities : DbContext
    {
        /// <summary>
        /// The "name=" form tells DbContext to look up a connection string with exactly this key in
        /// the application configuration and to fail if none exists, rather than treating the text
        /// as a database name. That entry has to be an entity connection string that points at the
        /// model metadata, because OnModelCreating refuses to build a model from code.
        /// </summary>
        public Ralteto_DatabaseEntities()
            : base("name=Ralteto_DatabaseEntities")
        {
            // The value is in seconds, so 600 gives every command issued through this instance ten
            // minutes; a procedure still running after 600 seconds is cancelled and surfaces as a
            // timeout exception. It is set per instance, so each new context starts with this
            // value, and a caller can raise or lower it on one instance without affecting others.
            Database.CommandTimeout = 600;
        }

        /// <summary>
        /// Runs only when Entity Framework tries to build the model from code, which happens when
        /// the connection string does not carry model metadata.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            // Throwing here turns a misconfigured connection string into an immediate, explicit
            // error on first use instead of letting Entity Framework guess a model from the entity
            // classes and map them to tables and columns that may not match the database.
            throw new UnintentionalCodeFirstException();
        }

        /// <summary>
        /// Each DbSet is a queryable, tracked view of one mapped entity; LINQ written against these
        /// sets is translated to SQL and runs only when enumerated. The properties are virtual, so
        /// a test double can override them.
        /// </summary>
        public virtual DbSet<ActivityType> ActivityTypes { get; set; }
        public virtual DbSet<ContactMode> ContactModes { get; set; }
        public virtual DbSet<TicketFieldType> TicketFieldTypes { get; set; }
        public virtual DbSet<TicketPriority> TicketPriorities { get; set; }
        public virtual DbSet<TicketStatu> TicketStatus { get; set; }
        public virtual DbSet<TicketTopic> TicketTopics { get; set; }
        public virtual DbSet<TicketType> TicketTypes { get; set; }
        public virtual DbSet<ErrorLog> ErrorLogs { get; set; }
        /// <summary>
        /// Rows changed through the update and insert wrappers below are not reflected in Ticket
        /// entities this context has already loaded, because those calls bypass the change tracker;
        /// reload or use a fresh context to see their effects.
        /// </summary>
        public virtual DbSet<Ticket> Tickets { get; set; }
        public virtual DbSet<TicketComment> TicketComments { get; set; }
        public virtual DbSet<TicketDetail> TicketDetails { get; set; }
        public virtual DbSet<TicketHeader> TicketHeaders { get; set; }
        public virtual DbSet<ActivityLog> ActivityLogs { get; set; }
        public virtual DbSet<Following> Followings { get; set; }
        public virtual DbSet<CustomerContactSyncLog> CustomerContactSyncLogs { get; set; }
        public virtual DbSet<ModelWarranty> ModelWarranties { get; set; }
        public virtual DbSet<EmailTemplateType> EmailTemplateTypes { get; set; }
        public virtual DbSet<EmailTemplate> EmailTemplates { get; set; }
        public virtual DbSet<EmailConfiguration> EmailConfigurations { get; set; }
        public virtual DbSet<Attachment> Attachments { get; set; }
        public virtual DbSet<Location> Locations { get; set; }
        public virtual DbSet<SurveyQuestion> SurveyQuestions { get; set; }
        public virtual DbSet<Survey> Surveys { get; set; }
        public virtual DbSet<SurveyAnswer> SurveyAnswers { get; set; }
        public virtual DbSet<Country> Countries { get; set; }
        public virtual DbSet<State> States { get; set; }
        public virtual DbSet<CallStatu> CallStatus { get; set; }
        public virtual DbSet<UserExtension> UserExtensions { get; set; }
        public virtual DbSet<CallLog> CallLogs { get; set; }
        public virtual DbSet<APILog> APILogs { get; set; }
        public virtual DbSet<CustomerContact> CustomerContacts { get; set; }
        public virtual DbSet<EmailHistory> EmailHistories { get; set; }
        public virtual DbSet<QCIssue> QCIssues { get; set; }
        public virtual DbSet<TicketAttachment> TicketAttachments { get; set; }
        public virtual DbSet<UserDefaultColumn> UserDefaultColumns { get; set; }
        public virtual DbSet<UserEnabledColumn> UserEnabledColumns { get; set; }
        /// <summary>
        /// The entity type here has a plural name, so the set and its type are both spelled Users.
        /// </summary>
        public virtual DbSet<Users> Users { get; set; }
    
        /// <summary>
        /// Calls uspGetTickets with no parameters and materializes each returned row as a
        /// uspGetTickets_Result. Nothing is read until the result is enumerated, and it can be
        /// enumerated only once; a second pass throws, so callers that need the rows twice should
        /// copy them into a list first.
        /// </summary>
        public virtual ObjectResult<uspGetTickets_Result> uspGetTickets()
        {
            // The generic overload maps result columns to properties of the result type by name; a
            // column the type lacks is ignored, while a property with no matching column makes
            // materialization fail.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTickets_Result>("uspGetTickets");
        }
    
        /// <summary>
        /// Calls uspInsertTicket with five values, all of which may be null. The int returned is
        /// the count ExecuteFunction reports for the command, not a new ticket key.
        /// </summary>
        public virtual int uspInsertTicket(Nullable<int> ticketContactId, Nullable<int> ticketContactModeID, Nullable<int> ticketTypeID, string createdBy, Nullable<bool> following)
        {
            // Every argument is converted the same way: with a value, say ticketContactId = 42,
            // the parameter carries 42; with null, the parameter is created from the type alone
            // and has no value, so the database receives NULL typed as int. The type is needed
            // because a null by itself carries no type the provider could use.
            var ticketContactIdParameter = ticketContactId.HasValue ?
                new ObjectParameter("TicketContactId", ticketContactId) :
                new ObjectParameter("TicketContactId", typeof(int));
    
            var ticketContactModeIDParameter = ticketContactModeID.HasValue ?
                new ObjectParameter("TicketContactModeID", ticketContactModeID) :
                new ObjectParameter("TicketContactModeID", typeof(int));
    
            var ticketTypeIDParameter = ticketTypeID.HasValue ?
                new ObjectParameter("TicketTypeID", ticketTypeID) :
                new ObjectParameter("TicketTypeID", typeof(int));
    
            // Only null becomes a database NULL here; an empty string is a real value and is sent
            // as an empty string, so callers wanting NULL must pass null.
            var createdByParameter = createdBy != null ?
                new ObjectParameter("CreatedBy", createdBy) :
                new ObjectParameter("CreatedBy", typeof(string));
    
            // A null following sends NULL, which is distinct from false; whatever the procedure
            // does with a missing flag is decided on the database side.
            var followingParameter = following.HasValue ?
                new ObjectParameter("Following", following) :
                new ObjectParameter("Following", typeof(bool));
    
            // Executes immediately and outside SaveChanges, so it is not rolled back if a later
            // SaveChanges on this context fails unless the caller wraps both in an explicit
            // transaction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspInsertTicket", ticketContactIdParameter, ticketContactModeIDParameter, ticketTypeIDParameter, createdByParameter, followingParameter);
        }
    
        /// <summary>
        /// Calls uspInsertTicketDetails with a ticket ID and a topic ID. uspInsertTicket does not
        /// hand a ticket ID back through its wrapper, so the caller must obtain the ID some other
        /// way before calling this.
        /// </summary>
        public virtual int uspInsertTicketDetails(Nullable<int> ticketID, Nullable<int> ticketTopicID)
        {
            var ticketIDParameter = ticketID.HasValue ?
                new ObjectParameter("TicketID", ticketID) :
                new ObjectParameter("TicketID", typeof(int));
    
            var ticketTopicIDParameter = ticketTopicID.HasValue ?
                new ObjectParameter("TicketTopicID", ticketTopicID) :
                new ObjectParameter("TicketTopicID", typeof(int));
    
            // The parameter names passed here must match the function import's parameter names in
            // the model, or Entity Framework rejects the call before it reaches the database.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspInsertTicketDetails", ticketIDParameter, ticketTopicIDParameter);
        }
    
        /// <summary>
        /// Calls uspUpdateTicket with seventeen values that identify the ticket by its number and
        /// carry status, priority, text fields, dates and flags. Every argument is nullable and a
        /// null is sent as NULL, so whether a null leaves a column unchanged or clears it depends
        /// on the procedure, not on this wrapper.
        /// </summary>
        public virtual int uspUpdateTicket(Nullable<int> ticketContactId, Nullable<int> ticketContactModeID, Nullable<int> ticketTypeID, string createdBy, string ticketNumber, Nullable<int> ticketStatusID, Nullable<int> ticketPriorityID, string notes, string resolution, string escalateTo, Nullable<int> activityReferenceID, string activityBy, Nullable<bool> following, Nullable<System.DateTime> dueDate, Nullable<System.DateTime> updatedDate, string surveyLink, Nullable<bool> isVerifiedContact)
        {
            var ticketContactIdParameter = ticketContactId.HasValue ?
                new ObjectParameter("TicketContactId", ticketContactId) :
                new ObjectParameter("TicketContactId", typeof(int));
    
            var ticketContactModeIDParameter = ticketContactModeID.HasValue ?
                new ObjectParameter("TicketContactModeID", ticketContactModeID) :
                new ObjectParameter("TicketContactModeID", typeof(int));
    
            var ticketTypeIDParameter = ticketTypeID.HasValue ?
                new ObjectParameter("TicketTypeID", ticketTypeID) :
                new ObjectParameter("TicketTypeID", typeof(int));
    
            var createdByParameter = createdBy != null ?
                new ObjectParameter("CreatedBy", createdBy) :
                new ObjectParameter("CreatedBy", typeof(string));
    
            // ticketNumber is a string key here, unlike the integer IDs used by
            // uspInsertTicketDetails and uspUpdateTicketDetails.
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("TicketNumber", ticketNumber) :
                new ObjectParameter("TicketNumber", typeof(string));
    
            var ticketStatusIDParameter = ticketStatusID.HasValue ?
                new ObjectParameter("TicketStatusID", ticketStatusID) :
                new ObjectParameter("TicketStatusID", typeof(int));
    
            var ticketPriorityIDParameter = ticketPriorityID.HasValue ?
                new ObjectParameter("TicketPriorityID", ticketPriorityID) :
                new ObjectParameter("TicketPriorityID", typeof(int));
    
            var notesParameter = notes != null ?
                new ObjectParameter("Notes", notes) :
                new ObjectParameter("Notes", typeof(string));
    
            var resolutionParameter = resolution != null ?
                new ObjectParameter("Resolution", resolution) :
                new ObjectParameter("Resolution", typeof(string));
    
            var escalateToParameter = escalateTo != null ?
                new ObjectParameter("EscalateTo", escalateTo) :
                new ObjectParameter("EscalateTo", typeof(string));
    
            // The activity reference and activity author travel with the update, so any activity
            // logging the procedure performs receives them in the same call.
            var activityReferenceIDParameter = activityReferenceID.HasValue ?
                new ObjectParameter("ActivityReferenceID", activityReferenceID) :
                new ObjectParameter("ActivityReferenceID", typeof(int));
    
            var activityByParameter = activityBy != null ?
                new ObjectParameter("ActivityBy", activityBy) :
                new ObjectParameter("ActivityBy", typeof(string));
    
            var followingParameter = following.HasValue ?
                new ObjectParameter("Following", following) :
                new ObjectParameter("Following", typeof(bool));
    
            // DueDate and UpdatedDate are sent as they are given; no time-zone or kind conversion
            // happens in this method.
            var dueDateParameter = dueDate.HasValue ?
                new ObjectParameter("DueDate", dueDate) :
                new ObjectParameter("DueDate", typeof(System.DateTime));
    
            var updatedDateParameter = updatedDate.HasValue ?
                new ObjectParameter("UpdatedDate", updatedDate) :
                new ObjectParameter("UpdatedDate", typeof(System.DateTime));
    
            var surveyLinkParameter = surveyLink != null ?
                new ObjectParameter("SurveyLink", surveyLink) :
                new ObjectParameter("SurveyLink", typeof(string));
    
            var isVerifiedContactParameter = isVerifiedContact.HasValue ?
                new ObjectParameter("IsVerifiedContact", isVerifiedContact) :
                new ObjectParameter("IsVerifiedContact", typeof(bool));
    
            // All seventeen parameters must be present even when null, because the function import
            // declares each of them; Entity Framework matches them to that declaration by name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspUpdateTicket", ticketContactIdParameter, ticketContactModeIDParameter, ticketTypeIDParameter, createdByParameter, ticketNumberParameter, ticketStatusIDParameter, ticketPriorityIDParameter, notesParameter, resolutionParameter, escalateToParameter, activityReferenceIDParameter, activityByParameter, followingParameter, dueDateParameter, updatedDateParameter, surveyLinkParameter, isVerifiedContactParameter);
        }
    
        /// <summary>
        /// Calls uspUpdateTicketDetails with the same two parameters, in the same form, as
        /// uspInsertTicketDetails; only the procedure name differs, so a call to one cannot be
        /// swapped for the other by changing arguments.
        /// </summary>
        public virtual int uspUpdateTicketDetails(Nullable<int> ticketID, Nullable<int> ticketTopicID)
        {
            var ticketIDParameter = ticketID.HasValue ?
                new ObjectParameter("TicketID", ticketID) :
                new ObjectParameter("TicketID", typeof(int));
    
            var ticketTopicIDParameter = ticketTopicID.HasValue ?
                new ObjectParameter("TicketTopicID", ticketTopicID) :
                new ObjectParameter("TicketTopicID", typeof(int));
    
            // Returns the count from ExecuteFunction; the caller gets no rows back from this call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspUpdateTicketDetails", ticketIDParameter, ticketTopicIDParameter);
        }
    
        /// <summary>
        /// Calls uspGetActivities for one ticket number and yields its rows as
        /// uspGetActivities_Result objects. A null ticket number is sent as NULL rather than
        /// causing an exception here.
        /// </summary>
        public virtual ObjectResult<uspGetActivities_Result> uspGetActivities(string ticketNumber)
        {
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("TicketNumber", ticketNumber) :
                new ObjectParameter("TicketNumber", typeof(string));
    
            // The ObjectResult holds an open data reader until fully enumerated or disposed, so
            // another command on the same connection can fail while it is only partly read.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetActivities_Result>("uspGetActivities", ticketNumberParameter);
        }
    
        /// <summary>
        /// Calls uspGetComments for one ticket number. Its parameter is named "ticketNumber" with a
        /// lower-case first letter, unlike the "TicketNumber" used by other wrappers; the name has
        /// to match this function import's declaration, so it cannot be changed in isolation.
        /// </summary>
        public virtual ObjectResult<uspGetComments_Result> uspGetComments(string ticketNumber)
        {
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("ticketNumber", ticketNumber) :
                new ObjectParameter("ticketNumber", typeof(string));
    
            // Rows are materialized as uspGetComments_Result; enumerate once.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetComments_Result>("uspGetComments", ticketNumberParameter);
        }
    
        /// <summary>
        /// Calls uspGetCommentsTest with the same single parameter as uspGetComments but
        /// materializes its own result type, so the two results are not interchangeable even when
        /// the columns look alike.
        /// </summary>
        public virtual ObjectResult<uspGetCommentsTest_Result> uspGetCommentsTest(string ticketNumber)
        {
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("ticketNumber", ticketNumber) :
                new ObjectParameter("ticketNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCommentsTest_Result>("uspGetCommentsTest", ticketNumberParameter);
        }
    
        /// <summary>
        /// Calls ispInsertActivityLog with six values describing one change: a reference ID, an
        /// activity type ID, the old and new values, who made it and which field changed. The old
        /// and new values are strings, so callers convert numbers, dates or flags to text
        /// themselves before calling.
        /// </summary>
        public virtual int ispInsertActivityLog(Nullable<int> activityReferenceID, Nullable<int> activityTypeID, string oldValue, string newValue, string activityBy, string activityField)
        {
            var activityReferenceIDParameter = activityReferenceID.HasValue ?
                new ObjectParameter("ActivityReferenceID", activityReferenceID) :
                new ObjectParameter("ActivityReferenceID", typeof(int));
    
            var activityTypeIDParameter = activityTypeID.HasValue ?
                new ObjectParameter("ActivityTypeID", activityTypeID) :
                new ObjectParameter("ActivityTypeID", typeof(int));
    
            var oldValueParameter = oldValue != null ?
                new ObjectParameter("OldValue", oldValue) :
                new ObjectParameter("OldValue", typeof(string));
    
            var newValueParameter = newValue != null ?
                new ObjectParameter("NewValue", newValue) :
                new ObjectParameter("NewValue", typeof(string));
    
            var activityByParameter = activityBy != null ?
                new ObjectParameter("ActivityBy", activityBy) :
                new ObjectParameter("ActivityBy", typeof(string));
    
            var activityFieldParameter = activityField != null ?
                new ObjectParameter("ActivityField", activityField) :
                new ObjectParameter("ActivityField", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ispInsertActivityLog", activityReferenceIDParameter, activityTypeIDParameter, oldValueParameter, newValueParameter, activityByParameter, activityFieldParameter);
        }
    
        /// <summary>
        /// Calls ispInsertMultipleActivityLog with just a reference ID and an author; it carries no
        /// old or new values, so anything it records has to come from data the procedure reads
        /// itself.
        /// </summary>
        public virtual int ispInsertMultipleActivityLog(Nullable<int> activityReferenceID, string activityBy)
        {
            var activityReferenceIDParameter = activityReferenceID.HasValue ?
                new ObjectParameter("ActivityReferenceID", activityReferenceID) :
                new ObjectParameter("ActivityReferenceID", typeof(int));
    
            var activityByParameter = activityBy != null ?
                new ObjectParameter("ActivityBy", activityBy) :
                new ObjectParameter("ActivityBy", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("ispInsertMultipleActivityLog", activityReferenceIDParameter, activityByParameter);
        }
    
        /// <summary>
        /// Calls uspUpdateTicketComment with the comment ID, the new comment text and the updater.
        /// A null comment sends NULL, while an empty string sends empty text.
        /// </summary>
        public virtual int uspUpdateTicketComment(Nullable<int> ticketCommentsID, string comment, string updatedBy)
        {
            var ticketCommentsIDParameter = ticketCommentsID.HasValue ?
                new ObjectParameter("TicketCommentsID", ticketCommentsID) :
                new ObjectParameter("TicketCommentsID", typeof(int));
    
            var commentParameter = comment != null ?
                new ObjectParameter("Comment", comment) :
                new ObjectParameter("Comment", typeof(string));
    
            var updatedByParameter = updatedBy != null ?
                new ObjectParameter("UpdatedBy", updatedBy) :
                new ObjectParameter("UpdatedBy", typeof(string));
    
            // Returns the count from ExecuteFunction; a zero or negative value does not raise an
            // error here, so callers that need to know whether a comment row changed must check it
            // themselves.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspUpdateTicketComment", ticketCommentsIDParameter, commentParameter, updatedByParameter);
        }
    
        /// <summary>
        /// Calls uspUpdateTicketTest with fourteen values. It takes the same leading fourteen
        /// parameters as uspUpdateTicket but not UpdatedDate, SurveyLink or IsVerifiedContact, so
        /// calls cannot move between the two methods without changing the argument list.
        /// </summary>
        public virtual int uspUpdateTicketTest(Nullable<int> ticketContactId, Nullable<int> ticketContactModeID, Nullable<int> ticketTypeID, string createdBy, string ticketNumber, Nullable<int> ticketStatusID, Nullable<int> ticketPriorityID, string notes, string resolution, string escalateTo, Nullable<int> activityReferenceID, string activityBy, Nullable<bool> following, Nullable<System.DateTime> dueDate)
        {
            var ticketContactIdParameter = ticketContactId.HasValue ?
                new ObjectParameter("TicketContactId", ticketContactId) :
                new ObjectParameter("TicketContactId", typeof(int));
    
            var ticketContactModeIDParameter = ticketContactModeID.HasValue ?
                new ObjectParameter("TicketContactModeID", ticketContactModeID) :
                new ObjectParameter("TicketContactModeID", typeof(int));
    
            var ticketTypeIDParameter = ticketTypeID.HasValue ?
                new ObjectParameter("TicketTypeID", ticketTypeID) :
                new ObjectParameter("TicketTypeID", typeof(int));
    
            var createdByParameter = createdBy != null ?
                new ObjectParameter("CreatedBy", createdBy) :
                new ObjectParameter("CreatedBy", typeof(string));
    
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("TicketNumber", ticketNumber) :
                new ObjectParameter("TicketNumber", typeof(string));
    
            var ticketStatusIDParameter = ticketStatusID.HasValue ?
                new ObjectParameter("TicketStatusID", ticketStatusID) :
                new ObjectParameter("TicketStatusID", typeof(int));
    
            var ticketPriorityIDParameter = ticketPriorityID.HasValue ?
                new ObjectParameter("TicketPriorityID", ticketPriorityID) :
                new ObjectParameter("TicketPriorityID", typeof(int));
    
            var notesParameter = notes != null ?
                new ObjectParameter("Notes", notes) :
                new ObjectParameter("Notes", typeof(string));
    
            var resolutionParameter = resolution != null ?
                new ObjectParameter("Resolution", resolution) :
                new ObjectParameter("Resolution", typeof(string));
    
            var escalateToParameter = escalateTo != null ?
                new ObjectParameter("EscalateTo", escalateTo) :
                new ObjectParameter("EscalateTo", typeof(string));
    
            var activityReferenceIDParameter = activityReferenceID.HasValue ?
                new ObjectParameter("ActivityReferenceID", activityReferenceID) :
                new ObjectParameter("ActivityReferenceID", typeof(int));
    
            var activityByParameter = activityBy != null ?
                new ObjectParameter("ActivityBy", activityBy) :
                new ObjectParameter("ActivityBy", typeof(string));
    
            var followingParameter = following.HasValue ?
                new ObjectParameter("Following", following) :
                new ObjectParameter("Following", typeof(bool));
    
            var dueDateParameter = dueDate.HasValue ?
                new ObjectParameter("DueDate", dueDate) :
                new ObjectParameter("DueDate", typeof(System.DateTime));
    
            // The parameter list ends at DueDate; the function import for this procedure declares
            // no further parameters.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspUpdateTicketTest", ticketContactIdParameter, ticketContactModeIDParameter, ticketTypeIDParameter, createdByParameter, ticketNumberParameter, ticketStatusIDParameter, ticketPriorityIDParameter, notesParameter, resolutionParameter, escalateToParameter, activityReferenceIDParameter, activityByParameter, followingParameter, dueDateParameter);
        }
    
        /// <summary>
        /// Calls uspDeleteTicketComment with the comment ID and the user performing the deletion.
        /// What a deletion does to the row is decided in the procedure; this method only passes the
        /// two values.
        /// </summary>
        public virtual int uspDeleteTicketComment(Nullable<int> ticketCommentsID, string updatedBy)
        {
            var ticketCommentsIDParameter = ticketCommentsID.HasValue ?
                new ObjectParameter("TicketCommentsID", ticketCommentsID) :
                new ObjectParameter("TicketCommentsID", typeof(int));
    
            var updatedByParameter = updatedBy != null ?
                new ObjectParameter("UpdatedBy", updatedBy) :
                new ObjectParameter("UpdatedBy", typeof(string));
    
            // Like every non-generic call here, it runs immediately and independently of the
            // change tracker, so a TicketComment entity already loaded in this context is not
            // removed or updated by it.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspDeleteTicketComment", ticketCommentsIDParameter, updatedByParameter);
        }
    
        /// <summary>
        /// Calls uspInsertTicketDetailsTest with the same ticket ID and topic ID parameters as
        /// uspInsertTicketDetails; only the procedure named in the call differs.
        /// </summary>
        public virtual int uspInsertTicketDetailsTest(Nullable<int> ticketID, Nullable<int> ticketTopicID)
        {
            var ticketIDParameter = ticketID.HasValue ?
                new ObjectParameter("TicketID", ticketID) :
                new ObjectParameter("TicketID", typeof(int));
    
            var ticketTopicIDParameter = ticketTopicID.HasValue ?
                new ObjectParameter("TicketTopicID", ticketTopicID) :
                new ObjectParameter("TicketTopicID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspInsertTicketDetailsTest", ticketIDParameter, ticketTopicIDParameter);
        }
    
        /// <summary>
        /// Calls uspAddNewCustomer with thirty-two values, grouped by the CUS_, CSA_ and CBA_
        /// prefixes of their names. Thirty are strings and two, cSA_SameAsCorpAddrFlag and
        /// cBA_SameAsCorpAddrFlag, are nullable flags. The argument order in the signature is the
        /// only guard against swapping two strings, since the compiler cannot tell them apart.
        /// </summary>
        public virtual int uspAddNewCustomer(string cUS_CorpName, string cUS_CorpAddress, string cUS_CorpCity, string cUS_CorpState, string cUS_Country, string cUS_CorpCountry, string cUS_CorpPostalCode, string cUS_CorpEMail, string cUS_CorpPhone, string cUS_CorpPhoneExt, string cUS_CorpFax, string cUS_PMT_Description, string cUS_CustomerType, string cSA_State, string cSA_Address, string cSA_City, string cSA_FirstName, string cSA_LastName, string cSA_EMail, string cSA_Phone, string cSA_PostalCode, Nullable<bool> cSA_SameAsCorpAddrFlag, string cSA_Country, string cSA_TaxResaleNbr, Nullable<bool> cBA_SameAsCorpAddrFlag, string cBA_Country, string cBA_Name, string cBA_State, string cBA_Address, string cBA_PostalCode, string cBA_City, string cBA_TaxResaleNbr)
        {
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
    
            // Both cUS_Country and cUS_CorpCountry are sent, each under its own parameter name;
            // neither is derived from the other here.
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
    
            var cSA_StateParameter = cSA_State != null ?
                new ObjectParameter("CSA_State", cSA_State) :
                new ObjectParameter("CSA_State", typeof(string));
    
            var cSA_AddressParameter = cSA_Address != null ?
                new ObjectParameter("CSA_Address", cSA_Address) :
                new ObjectParameter("CSA_Address", typeof(string));
    
            var cSA_CityParameter = cSA_City != null ?
                new ObjectParameter("CSA_City", cSA_City) :
                new ObjectParameter("CSA_City", typeof(string));
    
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
    
            var cSA_PostalCodeParameter = cSA_PostalCode != null ?
                new ObjectParameter("CSA_PostalCode", cSA_PostalCode) :
                new ObjectParameter("CSA_PostalCode", typeof(string));
    
            // A null flag is sent as NULL and false as false, so a caller meaning "no" should pass
            // false explicitly.
            var cSA_SameAsCorpAddrFlagParameter = cSA_SameAsCorpAddrFlag.HasValue ?
                new ObjectParameter("CSA_SameAsCorpAddrFlag", cSA_SameAsCorpAddrFlag) :
                new ObjectParameter("CSA_SameAsCorpAddrFlag", typeof(bool));
    
            var cSA_CountryParameter = cSA_Country != null ?
                new ObjectParameter("CSA_Country", cSA_Country) :
                new ObjectParameter("CSA_Country", typeof(string));
    
            var cSA_TaxResaleNbrParameter = cSA_TaxResaleNbr != null ?
                new ObjectParameter("CSA_TaxResaleNbr", cSA_TaxResaleNbr) :
                new ObjectParameter("CSA_TaxResaleNbr", typeof(string));
    
            var cBA_SameAsCorpAddrFlagParameter = cBA_SameAsCorpAddrFlag.HasValue ?
                new ObjectParameter("CBA_SameAsCorpAddrFlag", cBA_SameAsCorpAddrFlag) :
                new ObjectParameter("CBA_SameAsCorpAddrFlag", typeof(bool));
    
            var cBA_CountryParameter = cBA_Country != null ?
                new ObjectParameter("CBA_Country", cBA_Country) :
                new ObjectParameter("CBA_Country", typeof(string));
    
            var cBA_NameParameter = cBA_Name != null ?
                new ObjectParameter("CBA_Name", cBA_Name) :
                new ObjectParameter("CBA_Name", typeof(string));
    
            var cBA_StateParameter = cBA_State != null ?
                new ObjectParameter("CBA_State", cBA_State) :
                new ObjectParameter("CBA_State", typeof(string));
    
            var cBA_AddressParameter = cBA_Address != null ?
                new ObjectParameter("CBA_Address", cBA_Address) :
                new ObjectParameter("CBA_Address", typeof(string));
    
            var cBA_PostalCodeParameter = cBA_PostalCode != null ?
                new ObjectParameter("CBA_PostalCode", cBA_PostalCode) :
                new ObjectParameter("CBA_PostalCode", typeof(string));
    
            var cBA_CityParameter = cBA_City != null ?
                new ObjectParameter("CBA_City", cBA_City) :
                new ObjectParameter("CBA_City", typeof(string));
    
            var cBA_TaxResaleNbrParameter = cBA_TaxResaleNbr != null ?
                new ObjectParameter("CBA_TaxResaleNbr", cBA_TaxResaleNbr) :
                new ObjectParameter("CBA_TaxResaleNbr", typeof(string));
    
            // The thirty-two parameters are passed in signature order, and each must match the
            // function import's declared name.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspAddNewCustomer", cUS_CorpNameParameter, cUS_CorpAddressParameter, cUS_CorpCityParameter, cUS_CorpStateParameter, cUS_CountryParameter, cUS_CorpCountryParameter, cUS_CorpPostalCodeParameter, cUS_CorpEMailParameter, cUS_CorpPhoneParameter, cUS_CorpPhoneExtParameter, cUS_CorpFaxParameter, cUS_PMT_DescriptionParameter, cUS_CustomerTypeParameter, cSA_StateParameter, cSA_AddressParameter, cSA_CityParameter, cSA_FirstNameParameter, cSA_LastNameParameter, cSA_EMailParameter, cSA_PhoneParameter, cSA_PostalCodeParameter, cSA_SameAsCorpAddrFlagParameter, cSA_CountryParameter, cSA_TaxResaleNbrParameter, cBA_SameAsCorpAddrFlagParameter, cBA_CountryParameter, cBA_NameParameter, cBA_StateParameter, cBA_AddressParameter, cBA_PostalCodeParameter, cBA_CityParameter, cBA_TaxResaleNbrParameter);
        }
    
        /// <summary>
        /// Calls uspGetCustomerContactDetails with seven string filters and yields rows as
        /// uspGetCustomerContactDetails_Result. Every filter may be null; which combinations of
        /// nulls and values narrow the search is defined by the procedure.
        /// </summary>
        public virtual ObjectResult<uspGetCustomerContactDetails_Result> uspGetCustomerContactDetails(string customerID, string companyName, string contactFirstName, string contactLastName, string phone, string email, string externalCustomerID)
        {
            var customerIDParameter = customerID != null ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(string));
    
            var companyNameParameter = companyName != null ?
                new ObjectParameter("CompanyName", companyName) :
                new ObjectParameter("CompanyName", typeof(string));
    
            var contactFirstNameParameter = contactFirstName != null ?
                new ObjectParameter("ContactFirstName", contactFirstName) :
                new ObjectParameter("ContactFirstName", typeof(string));
    
            var contactLastNameParameter = contactLastName != null ?
                new ObjectParameter("ContactLastName", contactLastName) :
                new ObjectParameter("ContactLastName", typeof(string));
    
            var phoneParameter = phone != null ?
                new ObjectParameter("Phone", phone) :
                new ObjectParameter("Phone", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var externalCustomerIDParameter = externalCustomerID != null ?
                new ObjectParameter("ExternalCustomerID", externalCustomerID) :
                new ObjectParameter("ExternalCustomerID", typeof(string));
    
            // Reading the ObjectResult runs the query; results must be consumed before this
            // context is disposed.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetCustomerContactDetails_Result>("uspGetCustomerContactDetails", customerIDParameter, companyNameParameter, contactFirstNameParameter, contactLastNameParameter, phoneParameter, emailParameter, externalCustomerIDParameter);
        }
    
        /// <summary>
        /// Calls uspGetCustomerDetails with five string filters. The wrapper is declared with an
        /// int return and no result type, so it returns only the count from ExecuteFunction and no
        /// customer rows reach the caller through this method.
        /// </summary>
        public virtual int uspGetCustomerDetails(string customerID, string companyName, string city, string state, string country)
        {
            var customerIDParameter = customerID != null ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(string));
    
            var companyNameParameter = companyName != null ?
                new ObjectParameter("CompanyName", companyName) :
                new ObjectParameter("CompanyName", typeof(string));
    
            var cityParameter = city != null ?
                new ObjectParameter("City", city) :
                new ObjectParameter("City", typeof(string));
    
            var stateParameter = state != null ?
                new ObjectParameter("State", state) :
                new ObjectParameter("State", typeof(string));
    
            var countryParameter = country != null ?
                new ObjectParameter("Country", country) :
                new ObjectParameter("Country", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGetCustomerDetails", customerIDParameter, companyNameParameter, cityParameter, stateParameter, countryParameter);
        }
    
        /// <summary>
        /// Calls uspGetCustomerDetails_From_Intuitive with the same five string parameters, built
        /// the same way, as uspGetCustomerDetails; only the procedure name differs, and it also
        /// returns just the count from ExecuteFunction.
        /// </summary>
        public virtual int uspGetCustomerDetails_From_Intuitive(string customerID, string companyName, string city, string state, string country)
        {
            var customerIDParameter = customerID != null ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(string));
    
            var companyNameParameter = companyName != null ?
                new ObjectParameter("CompanyName", companyName) :
                new ObjectParameter("CompanyName", typeof(string));
    
            var cityParameter = city != null ?
                new ObjectParameter("City", city) :
                new ObjectParameter("City", typeof(string));
    
            var stateParameter = state != null ?
                new ObjectParameter("State", state) :
                new ObjectParameter("State", typeof(string));
    
            var countryParameter = country != null ?
                new ObjectParameter("Country", country) :
                new ObjectParameter("Country", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGetCustomerDetails_From_Intuitive", customerIDParameter, companyNameParameter, cityParameter, stateParameter, countryParameter);
        }
    
        /// <summary>
        /// Calls uspGetCustomerDetails_oLD, which takes the customer ID as a nullable int, unlike
        /// the string CustomerID sent by the other customer lookups; a value such as 1007 is sent
        /// as an int parameter, and null as a NULL int.
        /// </summary>
        public virtual int uspGetCustomerDetails_oLD(Nullable<int> customerID)
        {
            var customerIDParameter = customerID.HasValue ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(int));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGetCustomerDetails_oLD", customerIDParameter);
        }
    
        /// <summary>
        /// Calls uspGetIntuitiveCustomerContactDetails with no parameters and returns only the
        /// count from ExecuteFunction.
        /// </summary>
        public virtual int uspGetIntuitiveCustomerContactDetails()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGetIntuitiveCustomerContactDetails");
        }
    
        /// <summary>
        /// Calls uspGetTicketDetails for one ticket number; declared with an int return, so only
        /// the count from ExecuteFunction comes back.
        /// </summary>
        public virtual int uspGetTicketDetails(string ticketNumber)
        {
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("TicketNumber", ticketNumber) :
                new ObjectParameter("TicketNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspGetTicketDetails", ticketNumberParameter);
        }
    
        /// <summary>
        /// Calls uspGetTicketDetailsTest for one ticket number and, unlike uspGetTicketDetails,
        /// materializes rows as uspGetTicketDetailsTest_Result.
        /// </summary>
        public virtual ObjectResult<uspGetTicketDetailsTest_Result> uspGetTicketDetailsTest(string ticketNumber)
        {
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("TicketNumber", ticketNumber) :
                new ObjectParameter("TicketNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTicketDetailsTest_Result>("uspGetTicketDetailsTest", ticketNumberParameter);
        }
    
        /// <summary>
        /// Calls uspInsertORUpdateCustomerContactDetails with no parameters; any data it works on
        /// has to come from the database itself, since nothing is passed in.
        /// </summary>
        public virtual int uspInsertORUpdateCustomerContactDetails()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspInsertORUpdateCustomerContactDetails");
        }
    
        /// <summary>
        /// Calls uspSyncCustomerContactDetails with no parameters and returns the count from
        /// ExecuteFunction. With the 600-second timeout, a run longer than ten minutes is
        /// cancelled.
        /// </summary>
        public virtual int uspSyncCustomerContactDetails()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspSyncCustomerContactDetails");
        }
    
        /// <summary>
        /// Calls uspUpdateCustomerContactDetails with a record ID, the updater and seven contact
        /// fields that mirror the filters of uspGetCustomerContactDetails. The record ID is a
        /// nullable int; null is sent as NULL rather than rejected here.
        /// </summary>
        public virtual int uspUpdateCustomerContactDetails(Nullable<int> recordID, string updatedBy, string customerID, string companyName, string contactFirstName, string contactLastName, string phone, string email, string externalCustomerID)
        {
            var recordIDParameter = recordID.HasValue ?
                new ObjectParameter("RecordID", recordID) :
                new ObjectParameter("RecordID", typeof(int));
    
            var updatedByParameter = updatedBy != null ?
                new ObjectParameter("UpdatedBy", updatedBy) :
                new ObjectParameter("UpdatedBy", typeof(string));
    
            var customerIDParameter = customerID != null ?
                new ObjectParameter("CustomerID", customerID) :
                new ObjectParameter("CustomerID", typeof(string));
    
            var companyNameParameter = companyName != null ?
                new ObjectParameter("CompanyName", companyName) :
                new ObjectParameter("CompanyName", typeof(string));
    
            var contactFirstNameParameter = contactFirstName != null ?
                new ObjectParameter("ContactFirstName", contactFirstName) :
                new ObjectParameter("ContactFirstName", typeof(string));
    
            var contactLastNameParameter = contactLastName != null ?
                new ObjectParameter("ContactLastName", contactLastName) :
                new ObjectParameter("ContactLastName", typeof(string));
    
            var phoneParameter = phone != null ?
                new ObjectParameter("Phone", phone) :
                new ObjectParameter("Phone", typeof(string));
    
            var emailParameter = email != null ?
                new ObjectParameter("Email", email) :
                new ObjectParameter("Email", typeof(string));
    
            var externalCustomerIDParameter = externalCustomerID != null ?
                new ObjectParameter("ExternalCustomerID", externalCustomerID) :
                new ObjectParameter("ExternalCustomerID", typeof(string));
    
            // The nine parameters are sent by name in the order of the signature; the call returns
            // the count from ExecuteFunction.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspUpdateCustomerContactDetails", recordIDParameter, updatedByParameter, customerIDParameter, companyNameParameter, contactFirstNameParameter, contactLastNameParameter, phoneParameter, emailParameter, externalCustomerIDParameter);
        }
    
        /// <summary>
        /// Calls usp_AddNewCustomer with exactly the same thirty-two parameters, names and null
        /// handling as uspAddNewCustomer; the only difference is the procedure name given to
        /// ExecuteFunction.
        /// </summary>
        public virtual int usp_AddNewCustomer(string cUS_CorpName, string cUS_CorpAddress, string cUS_CorpCity, string cUS_CorpState, string cUS_Country, string cUS_CorpCountry, string cUS_CorpPostalCode, string cUS_CorpEMail, string cUS_CorpPhone, string cUS_CorpPhoneExt, string cUS_CorpFax, string cUS_PMT_Description, string cUS_CustomerType, string cSA_State, string cSA_Address, string cSA_City, string cSA_FirstName, string cSA_LastName, string cSA_EMail, string cSA_Phone, string cSA_PostalCode, Nullable<bool> cSA_SameAsCorpAddrFlag, string cSA_Country, string cSA_TaxResaleNbr, Nullable<bool> cBA_SameAsCorpAddrFlag, string cBA_Country, string cBA_Name, string cBA_State, string cBA_Address, string cBA_PostalCode, string cBA_City, string cBA_TaxResaleNbr)
        {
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
    
            var cSA_StateParameter = cSA_State != null ?
                new ObjectParameter("CSA_State", cSA_State) :
                new ObjectParameter("CSA_State", typeof(string));
    
            var cSA_AddressParameter = cSA_Address != null ?
                new ObjectParameter("CSA_Address", cSA_Address) :
                new ObjectParameter("CSA_Address", typeof(string));
    
            var cSA_CityParameter = cSA_City != null ?
                new ObjectParameter("CSA_City", cSA_City) :
                new ObjectParameter("CSA_City", typeof(string));
    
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
    
            var cSA_PostalCodeParameter = cSA_PostalCode != null ?
                new ObjectParameter("CSA_PostalCode", cSA_PostalCode) :
                new ObjectParameter("CSA_PostalCode", typeof(string));
    
            var cSA_SameAsCorpAddrFlagParameter = cSA_SameAsCorpAddrFlag.HasValue ?
                new ObjectParameter("CSA_SameAsCorpAddrFlag", cSA_SameAsCorpAddrFlag) :
                new ObjectParameter("CSA_SameAsCorpAddrFlag", typeof(bool));
    
            var cSA_CountryParameter = cSA_Country != null ?
                new ObjectParameter("CSA_Country", cSA_Country) :
                new ObjectParameter("CSA_Country", typeof(string));
    
            var cSA_TaxResaleNbrParameter = cSA_TaxResaleNbr != null ?
                new ObjectParameter("CSA_TaxResaleNbr", cSA_TaxResaleNbr) :
                new ObjectParameter("CSA_TaxResaleNbr", typeof(string));
    
            var cBA_SameAsCorpAddrFlagParameter = cBA_SameAsCorpAddrFlag.HasValue ?
                new ObjectParameter("CBA_SameAsCorpAddrFlag", cBA_SameAsCorpAddrFlag) :
                new ObjectParameter("CBA_SameAsCorpAddrFlag", typeof(bool));
    
            var cBA_CountryParameter = cBA_Country != null ?
                new ObjectParameter("CBA_Country", cBA_Country) :
                new ObjectParameter("CBA_Country", typeof(string));
    
            var cBA_NameParameter = cBA_Name != null ?
                new ObjectParameter("CBA_Name", cBA_Name) :
                new ObjectParameter("CBA_Name", typeof(string));
    
            var cBA_StateParameter = cBA_State != null ?
                new ObjectParameter("CBA_State", cBA_State) :
                new ObjectParameter("CBA_State", typeof(string));
    
            var cBA_AddressParameter = cBA_Address != null ?
                new ObjectParameter("CBA_Address", cBA_Address) :
                new ObjectParameter("CBA_Address", typeof(string));
    
            var cBA_PostalCodeParameter = cBA_PostalCode != null ?
                new ObjectParameter("CBA_PostalCode", cBA_PostalCode) :
                new ObjectParameter("CBA_PostalCode", typeof(string));
    
            var cBA_CityParameter = cBA_City != null ?
                new ObjectParameter("CBA_City", cBA_City) :
                new ObjectParameter("CBA_City", typeof(string));
    
            var cBA_TaxResaleNbrParameter = cBA_TaxResaleNbr != null ?
                new ObjectParameter("CBA_TaxResaleNbr", cBA_TaxResaleNbr) :
                new ObjectParameter("CBA_TaxResaleNbr", typeof(string));
    
            // Besides the procedure name, this call must list the same thirty-two parameter names
            // declared for this function import in the model.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("usp_AddNewCustomer", cUS_CorpNameParameter, cUS_CorpAddressParameter, cUS_CorpCityParameter, cUS_CorpStateParameter, cUS_CountryParameter, cUS_CorpCountryParameter, cUS_CorpPostalCodeParameter, cUS_CorpEMailParameter, cUS_CorpPhoneParameter, cUS_CorpPhoneExtParameter, cUS_CorpFaxParameter, cUS_PMT_DescriptionParameter, cUS_CustomerTypeParameter, cSA_StateParameter, cSA_AddressParameter, cSA_CityParameter, cSA_FirstNameParameter, cSA_LastNameParameter, cSA_EMailParameter, cSA_PhoneParameter, cSA_PostalCodeParameter, cSA_SameAsCorpAddrFlagParameter, cSA_CountryParameter, cSA_TaxResaleNbrParameter, cBA_SameAsCorpAddrFlagParameter, cBA_CountryParameter, cBA_NameParameter, cBA_StateParameter, cBA_AddressParameter, cBA_PostalCodeParameter, cBA_CityParameter, cBA_TaxResaleNbrParameter);
        }
    
        /// <summary>
        /// Calls uspInsertORUpdateCustomerContactDetails1, a separate procedure from
        /// uspInsertORUpdateCustomerContactDetails, with no parameters.
        /// </summary>
        public virtual int uspInsertORUpdateCustomerContactDetails1()
        {
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspInsertORUpdateCustomerContactDetails1");
        }
    
        /// <summary>
        /// Calls uspGetTicketInfo for one ticket number and yields rows as uspGetTicketInfo_Result;
        /// enumerate once and before disposing the context.
        /// </summary>
        public virtual ObjectResult<uspGetTicketInfo_Result> uspGetTicketInfo(string ticketNumber)
        {
            var ticketNumberParameter = ticketNumber != null ?
                new ObjectParameter("TicketNumber", ticketNumber) :
                new ObjectParameter("TicketNumber", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetTicketInfo_Result>("uspGetTicketInfo", ticketNumberParameter);
        }
    
        /// <summary>
        /// Calls uspGetContacts with one caller ID under the parameter name "callerId". The value
        /// is a string and is passed as given, with no trimming or reformatting here.
        /// </summary>
        public virtual ObjectResult<uspGetContacts_Result> uspGetContacts(string callerId)
        {
            var callerIdParameter = callerId != null ?
                new ObjectParameter("callerId", callerId) :
                new ObjectParameter("callerId", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetContacts_Result>("uspGetContacts", callerIdParameter);
        }
    
        /// <summary>
        /// Calls GetOpenTicketStatus with one userIds string. Whatever list format the procedure
        /// expects has to be built by the caller; this method passes the text as given and sends
        /// NULL for null.
        /// </summary>
        public virtual ObjectResult<GetOpenTicketStatus_Result> GetOpenTicketStatus(string userIds)
        {
            var userIdsParameter = userIds != null ?
                new ObjectParameter("userIds", userIds) :
                new ObjectParameter("userIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetOpenTicketStatus_Result>("GetOpenTicketStatus", userIdsParameter);
        }
    
        /// <summary>
        /// The attribute registers this method as a composable model function, so it can be used
        /// inside LINQ to Entities queries and translated to SQL rather than invoked on its own.
        /// Its first argument and the bracketed prefix in the query text below must both match the
        /// entity container name of the model.
        /// </summary>
        [DbFunction("Ralteto_DatabaseEntities", "Split")]
        public virtual IQueryable<string> Split(string strString)
        {
            var strStringParameter = strString != null ?
                new ObjectParameter("strString", strString) :
                new ObjectParameter("strString", typeof(string));
    
            // CreateQuery builds a deferred Entity SQL query that is not executed until
            // enumerated; the @strString placeholder is bound to the ObjectParameter by name. Used
            // inside another LINQ query, the call is folded into that query's SQL instead of
            // running separately.
            return ((IObjectContextAdapter)this).ObjectContext.CreateQuery<string>("[Ralteto_DatabaseEntities].[Split](@strString)", strStringParameter);
        }
    
        /// <summary>
        /// Calls GetOpenTicketsByUser with the same userIds parameter as GetOpenTicketStatus but
        /// materializes GetOpenTicketsByUser_Result rows.
        /// </summary>
        public virtual ObjectResult<GetOpenTicketsByUser_Result> GetOpenTicketsByUser(string userIds)
        {
            var userIdsParameter = userIds != null ?
                new ObjectParameter("userIds", userIds) :
                new ObjectParameter("userIds", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetOpenTicketsByUser_Result>("GetOpenTicketsByUser", userIdsParameter);
        }
    
        /// <summary>
        /// Calls GetTicketTypeTrends with a user, a day count, a status and a local date-time, all
        /// nullable. For example, days = 30 is sent as an int parameter holding 30 and a null days
        /// as a NULL int; the meaning of the window is defined by the procedure.
        /// </summary>
        public virtual ObjectResult<GetTicketTypeTrends_Result> GetTicketTypeTrends(string user, Nullable<int> days, string ticketStatus, Nullable<System.DateTime> localDateTime)
        {
            var userParameter = user != null ?
                new ObjectParameter("user", user) :
                new ObjectParameter("user", typeof(string));
    
            var daysParameter = days.HasValue ?
                new ObjectParameter("days", days) :
                new ObjectParameter("days", typeof(int));
    
            var ticketStatusParameter = ticketStatus != null ?
                new ObjectParameter("ticketStatus", ticketStatus) :
                new ObjectParameter("ticketStatus", typeof(string));
    
            // localDateTime is supplied by the caller rather than taken from the database server
            // clock, so the caller decides which moment the trends are measured from.
            var localDateTimeParameter = localDateTime.HasValue ?
                new ObjectParameter("localDateTime", localDateTime) :
                new ObjectParameter("localDateTime", typeof(System.DateTime));
    
            // The four parameter names are lower-case and must match the function import exactly.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<GetTicketTypeTrends_Result>("GetTicketTypeTrends", userParameter, daysParameter, ticketStatusParameter, localDateTimeParameter);
        }
    
        /// <summary>
        /// Calls uspGetUserEnabledColumns for one username and yields
        /// uspGetUserEnabledColumns_Result rows.
        /// </summary>
        public virtual ObjectResult<uspGetUserEnabledColumns_Result> uspGetUserEnabledColumns(string username)
        {
            var usernameParameter = username != null ?
                new ObjectParameter("username", username) :
                new ObjectParameter("username", typeof(string));
    
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction<uspGetUserEnabledColumns_Result>("uspGetUserEnabledColumns", usernameParameter);
        }
    
        /// <summary>
        /// Calls uspUpdateUserEnabledColumns with a user name and a single columnNames string. The
        /// column list is passed as one text value, so the caller packs it in whatever format the
        /// procedure parses.
        /// </summary>
        public virtual int uspUpdateUserEnabledColumns(string userName, string columnNames)
        {
            var userNameParameter = userName != null ?
                new ObjectParameter("userName", userName) :
                new ObjectParameter("userName", typeof(string));
    
            var columnNamesParameter = columnNames != null ?
                new ObjectParameter("columnNames", columnNames) :
                new ObjectParameter("columnNames", typeof(string));
    
            // Returns the count from ExecuteFunction; a UserEnabledColumn entity already tracked
            // by this context is not refreshed by the call.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspUpdateUserEnabledColumns", userNameParameter, columnNamesParameter);
        }
    
        /// <summary>
        /// Calls uspInsertTicketTest with five values. It matches uspInsertTicket in its first four
        /// but sends IsVerifiedContact where uspInsertTicket sends Following.
        /// </summary>
        public virtual int uspInsertTicketTest(Nullable<int> ticketContactId, Nullable<int> ticketContactModeID, Nullable<int> ticketTypeID, string createdBy, Nullable<bool> isVerifiedContact)
        {
            var ticketContactIdParameter = ticketContactId.HasValue ?
                new ObjectParameter("TicketContactId", ticketContactId) :
                new ObjectParameter("TicketContactId", typeof(int));
    
            var ticketContactModeIDParameter = ticketContactModeID.HasValue ?
                new ObjectParameter("TicketContactModeID", ticketContactModeID) :
                new ObjectParameter("TicketContactModeID", typeof(int));
    
            var ticketTypeIDParameter = ticketTypeID.HasValue ?
                new ObjectParameter("TicketTypeID", ticketTypeID) :
                new ObjectParameter("TicketTypeID", typeof(int));
    
            var createdByParameter = createdBy != null ?
                new ObjectParameter("CreatedBy", createdBy) :
                new ObjectParameter("CreatedBy", typeof(string));
    
            var isVerifiedContactParameter = isVerifiedContact.HasValue ?
                new ObjectParameter("IsVerifiedContact", isVerifiedContact) :
                new ObjectParameter("IsVerifiedContact", typeof(bool));
    
            // Returns the count from ExecuteFunction, not a ticket key; the call runs immediately
            // and outside SaveChanges.
            return ((IObjectContextAdapter)this).ObjectContext.ExecuteFunction("uspInsertTicketTest", ticketContactIdParameter, ticketContactModeIDParameter, ticketTypeIDParameter, createdByParameter, isVerifiedContactParameter);
        }
    }
}
