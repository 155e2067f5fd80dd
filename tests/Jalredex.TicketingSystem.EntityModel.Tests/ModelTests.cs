/*
 * Checks the EF6 model wiring. Every public method that each context declares must match a
 * function import by name, parameters and result type. LINQ queries over navigations must
 * translate to SQL that names the joined tables or key columns. A GenerateEdmx task run on a small
 * source file must produce no association. The SQL tests only call ToString on their queries.
 */
namespace Jalredex.TicketingSystem.EntityModel.Tests
{
    using System;
    using System.Data.Entity;
    using System.Data.Entity.Core.Metadata.Edm;
    using System.Data.Entity.Core.Objects;
    using System.Data.Entity.Infrastructure;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Xml.Linq;
    using Microsoft.Build.Framework;
    using Microsoft.Build.Utilities;
    using Xunit;

    public class ModelTests
    {
        /// <summary>
        /// The theory runs once for each context type.
        /// </summary>
        [Theory]
        [InlineData(typeof(Ralteto_DatabaseEntities))]
        [InlineData(typeof(Intutive_Entities))]
        public void Every_context_method_finds_its_function_import(Type contextType)
        {
            using (var db = (DbContext)Activator.CreateInstance(contextType))
            {
                var workspace = ((IObjectContextAdapter)db).ObjectContext.MetadataWorkspace;
                // Loads the CLR types from the context's assembly into object space, so
                // GetObjectSpaceType can map conceptual types to classes below.
                workspace.LoadFromAssembly(contextType.Assembly);
                var ospace = (ObjectItemCollection)workspace.GetItemCollection(DataSpace.OSpace);
                // The entity container is looked up under the context class's own name.
                var container = workspace.GetEntityContainer(contextType.Name, DataSpace.CSpace);
                // DeclaredOnly, together with the IsSpecialName filter, keeps the context's own
                // methods and drops property accessors such as the DbSet getters, so only
                // function-import wrappers should remain.
                var methods = contextType.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly).Where(m => !m.IsSpecialName).ToList();
                Assert.NotEmpty(methods);

                foreach (var method in methods)
                {
                    // Single fails both when a method has no import and when two imports share its
                    // name.
                    var import = container.FunctionImports.Single(f => f.Name == method.Name);
                    // Names are compared in lower case and nullable parameter types are unwrapped,
                    // so an int? id on the method matches an Int32 id on the import.
                    Assert.Equal(
                        method.GetParameters().Select(p => p.Name.ToLowerInvariant() + ":" + (Nullable.GetUnderlyingType(p.ParameterType) ?? p.ParameterType).Name),
                        import.Parameters.Select(p => p.Name.ToLowerInvariant() + ":" + ((PrimitiveType)p.TypeUsage.EdmType).ClrEquivalentType.Name));

                    // A generic return type supplies the element type; a non-generic return must
                    // come from an import that declares no return value.
                    var resultType = method.ReturnType.IsGenericType ? method.ReturnType.GetGenericArguments()[0] : null;
                    if (resultType == null)
                    {
                        Assert.Empty(import.ReturnParameters);
                        continue;
                    }
                    var element = ((CollectionType)import.ReturnParameter.TypeUsage.EdmType).TypeUsage.EdmType;
                    // String results must come from a composable import, as Split does; other
                    // element types must map back to the method's own result class.
                    if (resultType == typeof(string))
                        Assert.True(import.IsComposableAttribute);
                    else
                        Assert.Equal(resultType, ospace.GetClrType((StructuralType)workspace.GetObjectSpaceType((StructuralType)element)));
                }
            }
        }

        [Fact]
        public void Ticketing_query_that_follows_navigations_translates_to_sql()
        {
            using (var db = new Ralteto_DatabaseEntities())
            {
                // ToString on the query returns the generated SQL without executing it.
                var sql = db.Tickets
                    .Where(t => t.TicketStatu.Name == "Open" && t.TicketHeader.CustomerContact.CompanyName == "Acme")
                    .Select(t => new { t.TicketNumber, Type = t.TicketHeader.TicketType.Name, Comments = t.TicketComments.Count() })
                    .ToString();

                Assert.Contains("[TicketStatus]", sql);
                Assert.Contains("[CustomerContacts]", sql);
                Assert.Contains("[TicketTypes]", sql);
                Assert.Contains("[TicketComments]", sql);
            }
        }

        [Fact]
        public void Erp_query_that_follows_navigations_translates_to_sql()
        {
            using (var db = new Intutive_Entities())
            {
                var sql = db.COAs
                    .Where(c => c.GRP.GRP_GroupName == "Assets" && c.CURRENCY_TYPE1.Any(t => t.CurrencyType == "USD"))
                    .Select(c => new { c.COA_AcctNbr, c.SGRP.SGRP_SubgroupName, Bills = c.CustomerBillToes.Count() })
                    .ToString();

                Assert.Contains("[GRPs]", sql);
                Assert.Contains("[SGRPs]", sql);
                // CURRENCY_TYPE1 and CustomerBillToes join on these columns, so their presence
                // shows which foreign key each navigation uses.
                Assert.Contains("[APCurrExchgAcctNbr]", sql);
                Assert.Contains("[CBA_ARAcctNbr]", sql);
            }
        }

        [Fact]
        public void Generated_model_takes_no_dependent_key_as_foreign_key()
        {
            // Both entities are keyed by a plain RecordID, and Format has no column for its Region.
            var folder = Directory.CreateTempSubdirectory().FullName;
            var source = Path.Combine(folder, "Model.cs");
            File.WriteAllText(source, @"
                public partial class Format_Entities : DbContext { public virtual DbSet<Region> Regions { get; set; } public virtual DbSet<Format> Formats { get; set; } }
                public partial class Region { public System.Guid RecordID { get; set; } public string Name { get; set; } }
                public partial class Format { public System.Guid RecordID { get; set; } public string Pattern { get; set; } public virtual Region Region { get; set; } }");
            // The task reads the written source and writes its EDMX output into the same temporary
            // folder.
            var task = new GenerateEdmx { Sources = new ITaskItem[] { new TaskItem(source) }, OutputDirectory = folder };
            Assert.True(task.Execute());

            // Takes the conceptual schema section of the EDMX and loads it as an item collection,
            // so its associations can be counted.
            var csdl = XDocument.Load(task.Edmx[0].ItemSpec).Descendants(XName.Get("Schema", "http://schemas.microsoft.com/ado/2009/11/edm")).Single();
            var model = new EdmItemCollection(new[] { csdl.CreateReader() });
            // An empty list means Format's Region navigation was not turned into a relationship on
            // either RecordID.
            Assert.Empty(model.GetItems<AssociationType>());
            Directory.Delete(folder, true);
        }
    }
}
