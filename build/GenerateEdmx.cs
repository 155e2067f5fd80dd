// The model metadata of the database-first contexts, generated at build time from the classes:
// reads the library's .cs files and writes one <context>.edmx (CSDL, SSDL for SQL Server, MSL) per
// DbContext class, for EF's EntityDeploy task to embed. Run by build/Edmx.targets as an inline task.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Build.Framework;
using Microsoft.Build.Utilities;

/// <summary>
/// Execute is the only entry point: it fills the shared classes table from every source before any
/// model is written, and Write, Key and Scalars read that table, so they must not run before the
/// first pass finishes.
/// </summary>
public class GenerateEdmx : Task
{
    /// <summary>
    /// Each item's ItemSpec is read as a file path, and classes from all files share one table, so
    /// an entity or result class may live in a different file from its context.
    /// </summary>
    [Required] public ITaskItem[] Sources { get; set; }
    [Required] public string OutputDirectory { get; set; }
    [Output] public ITaskItem[] Edmx { get; set; }

    // Keys that take the next column too: the first alone does not identify a row.
    static readonly HashSet<string> TwoColumnKeys = new HashSet<string> { "Language_Messages", "MMT" };

    // Associations that naming can't find: entity.navigation -> foreign key, paired collection.
    static readonly Dictionary<string, string[]> WrittenOutAssociations = new Dictionary<string, string[]>
    {
        { "EmailTemplate.EmailTemplateType", new[] { "TemplateType", "EmailTemplates" } },
        { "CURRENCY_TYPE.COA", new[] { "ARCurrExchgAcctNbr", "CURRENCY_TYPE" } },
        { "CURRENCY_TYPE.COA1", new[] { "APCurrExchgAcctNbr", "CURRENCY_TYPE1" } },
        { "CustomerBillTo.COA", new[] { "CBA_ARAcctNbr", "CustomerBillToes" } },
    };

    /// <summary>
    /// Maps a C# type name, once any System. prefix and nullable marker are removed, to its
    /// conceptual EDM type at index 0 and its SQL Server type at index 1. Only properties whose
    /// type is a key here count as columns: Nullable&lt;System.DateTime&gt; becomes DateTime,
    /// giving DateTime and datetime, while ICollection&lt;T&gt; or any class type is left out.
    /// </summary>
    static readonly Dictionary<string, string[]> Types = new Dictionary<string, string[]>
    {
        { "int", new[] { "Int32", "int" } }, { "short", new[] { "Int16", "smallint" } },
        { "long", new[] { "Int64", "bigint" } }, { "byte", new[] { "Byte", "tinyint" } },
        { "bool", new[] { "Boolean", "bit" } }, { "decimal", new[] { "Decimal", "decimal" } },
        { "double", new[] { "Double", "float" } }, { "float", new[] { "Single", "real" } },
        { "DateTime", new[] { "DateTime", "datetime" } }, { "DateTimeOffset", new[] { "DateTimeOffset", "datetimeoffset" } },
        { "Guid", new[] { "Guid", "uniqueidentifier" } }, { "string", new[] { "String", "nvarchar(max)" } },
        { "byte[]", new[] { "Binary", "varbinary(max)" } },
    };

    /// <summary>
    /// Element is T for an ICollection&lt;T&gt; property and empty otherwise; Nullable is also set
    /// for string and byte[].
    /// </summary>
    class Prop { public string Name, Type, Element; public bool Nullable, Virtual; }
    class Cls { public string Name, Base; public List<Prop> Props = new List<Prop>(); }
    class Param { public string Name, Type; }
    /// <summary>
    /// Returns is null for a method returning int, String for IQueryable&lt;string&gt;, and the
    /// result class name for ObjectResult&lt;T&gt;.
    /// </summary>
    class Func { public string Name, Returns; public List<Param> Params = new List<Param>(); }
    /// <summary>
    /// Dependent holds ForeignKey and the single navigation Nav; Principal is Nav's type;
    /// Collection is the principal's way back and may be null.
    /// </summary>
    class Assoc { public string Name, Dependent, Principal, Nav, Collection, ForeignKey, PrincipalKey; public bool Optional; }

    /// <summary>
    /// Keyed by bare class name; a name declared twice, such as two parts of a partial class, keeps
    /// only the last declaration's properties.
    /// </summary>
    Dictionary<string, Cls> classes = new Dictionary<string, Cls>();

    public override bool Execute()
    {
        var contexts = new List<string>();
        foreach (var text in Sources.Select(s => File.ReadAllText(s.ItemSpec)))
        {
            // Only declarations written public class or public partial class are found; any other
            // class's properties fall into the body of the match before it.
            var declarations = Regex.Matches(text, @"public\s+(?:partial\s+)?class\s+(\w+)(?:\s*:\s*([\w.]+))?");
            for (int i = 0; i < declarations.Count; i++)
            {
                // A body runs to the next declaration or the end of the file, so each property
                // goes to the nearest matched class above it without any brace matching.
                var end = i + 1 < declarations.Count ? declarations[i + 1].Index : text.Length;
                var body = text.Substring(declarations[i].Index, end - declarations[i].Index);
                var cls = new Cls { Name = declarations[i].Groups[1].Value, Base = declarations[i].Groups[2].Value };
                // Only auto-properties written as { get; set; } are read, and a type containing a
                // comma or space does not match.
                foreach (Match p in Regex.Matches(body, @"public\s+(virtual\s+)?([\w.<>\[\]?]+)\s+(\w+)\s*\{\s*get;\s*set;\s*\}"))
                    cls.Props.Add(ParseProp(p.Groups[2].Value, p.Groups[3].Value, p.Groups[1].Success));
                classes[cls.Name] = cls;
                // Only the bare base name DbContext marks a context; its body text is kept so
                // Write can find its DbSets and functions.
                if (cls.Base == "DbContext") contexts.Add(body);
            }
        }
        Directory.CreateDirectory(OutputDirectory);
        var written = new List<ITaskItem>();
        foreach (var body in contexts)
        {
            var name = Regex.Match(body, @"class\s+(\w+)").Groups[1].Value;
            var path = Path.Combine(OutputDirectory, name + ".edmx");
            var edmx = Write(name, body);
            // Rewrites only when the text differs, so an unchanged model keeps its file and
            // timestamp.
            if (!File.Exists(path) || File.ReadAllText(path) != edmx) File.WriteAllText(path, edmx);
            written.Add(new TaskItem(path));
        }
        Edmx = written.ToArray();
        return true;
    }

    /// <summary>
    /// Removes every System. in the text, records nullability, then unwraps:
    /// Nullable&lt;System.Guid&gt; becomes Guid with Nullable set, and
    /// ICollection&lt;TicketHeader&gt; keeps its type but gets Element TicketHeader.
    /// </summary>
    static Prop ParseProp(string type, string name, bool isVirtual)
    {
        var t = type.Replace("System.", "");
        var nullable = t.EndsWith("?") || t.StartsWith("Nullable<");
        t = Regex.Replace(t, @"^Nullable<(.*)>$", "$1").TrimEnd('?');
        var element = Regex.Match(t, @"^ICollection<(\w+)>$").Groups[1].Value;
        return new Prop { Name = name, Type = t, Nullable = nullable || t == "string" || t == "byte[]", Virtual = isVirtual, Element = element };
    }

    /// <summary>
    /// Returns inherited columns first, then the class's own, following Base while it names a known
    /// class; uspGetContacts_Result declares none and gets the eight of
    /// uspGetCustomerContactDetails_Result. An unknown cls throws KeyNotFoundException.
    /// </summary>
    List<Prop> Scalars(string cls)
    {
        var c = classes[cls];
        var inherited = classes.ContainsKey(c.Base) ? Scalars(c.Base) : new List<Prop>();
        return inherited.Concat(c.Props.Where(p => Types.ContainsKey(p.Type))).ToList();
    }

    /// <summary>
    /// The prefix is the first column's name up to any underscore; a column named RecordID or
    /// &lt;prefix&gt;_RecordID is the key, otherwise the first column, or the first two for
    /// TwoColumnKeys names. CustomerContact has neither, so its key is CustomerContactID. A class
    /// with no columns throws at props[0].
    /// </summary>
    List<Prop> Key(string cls)
    {
        var props = Scalars(cls);
        var prefix = props[0].Name.Split('_')[0];
        var own = props.FirstOrDefault(p => p.Name == "RecordID" || p.Name == prefix + "_RecordID");
        if (own != null) return new List<Prop> { own };
        return props.Take(TwoColumnKeys.Contains(cls) ? 2 : 1).ToList();
    }

    // An entity type's key and scalar properties, in the store model (SQL Server types; an int key is an
    // IDENTITY column) or the conceptual one; the caller adds navigations and closes the element.
    void WriteEntityType(StringBuilder x, string cls, string name, bool store)
    {
        var key = Key(cls);
        // Only a single int key is store-generated; the conceptual model writes the same setting
        // as an annotation attribute.
        var identity = key.Count == 1 && key[0].Type == "int";
        x.AppendFormat("<EntityType Name=\"{0}\"><Key>{1}</Key>\n", name, string.Join("", key.Select(k => "<PropertyRef Name=\"" + k.Name + "\" />")));
        // Key columns are always written Nullable=false, even when their type allows null.
        foreach (var p in Scalars(cls))
            x.AppendFormat("<Property Name=\"{0}\" Type=\"{1}\"{2}{3}{4} />\n", p.Name, Types[p.Type][store ? 1 : 0], Facets(p.Type),
                p.Nullable && !key.Contains(p) ? "" : " Nullable=\"false\"",
                identity && key.Contains(p) ? (store ? " " : " annotation:") + "StoreGeneratedPattern=\"Identity\"" : "");
    }

    /// <summary>
    /// Collects DbSets, functions and associations from the context body, then writes the store,
    /// conceptual and mapping models in that order; the mapping refers to
    /// &lt;context&gt;StoreContainer, &lt;context&gt;Model and &lt;context&gt;.Store, so those
    /// names must agree across the three.
    /// </summary>
    string Write(string context, string body)
    {
        // Keys are entity class names and values the set property names, which name the tables and
        // entity sets; two DbSets of one class make ToDictionary throw.
        var sets = Regex.Matches(body, @"DbSet<(\w+)>\s+(\w+)").Cast<Match>()
            .ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
        var functions = new List<Func>();
        // Each method's text runs to the next matched method, so its ObjectParameters come from
        // its own body only.
        var methods = Regex.Matches(body, @"public virtual (int|ObjectResult<(\w+)>|IQueryable<string>) (\w+)\(");
        for (int i = 0; i < methods.Count; i++)
        {
            var m = methods[i];
            var end = i + 1 < methods.Count ? methods[i + 1].Index : body.Length;
            var f = new Func { Name = m.Groups[3].Value, Returns = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[1].Value == "int" ? null : "String" };
            foreach (Match p in Regex.Matches(body.Substring(m.Index, end - m.Index), @"new ObjectParameter\(""(\w+)"", typeof\(([\w.]+)\)\)"))
                f.Params.Add(new Param { Name = p.Groups[1].Value, Type = p.Groups[2].Value.Replace("System.", "") });
            functions.Add(f);
        }
        var associations = new List<Assoc>();
        // Only virtual properties whose type has a DbSet count as references; collections keep
        // their ICollection<...> type and are skipped, and a principal with a two-column key gets
        // no association.
        foreach (var entity in sets.Keys)
            foreach (var nav in classes[entity].Props.Where(p => p.Virtual && sets.ContainsKey(p.Type)))
            {
                var principalKey = Key(nav.Type);
                if (principalKey.Count != 1) continue;
                string[] written;
                var fkName = WrittenOutAssociations.TryGetValue(entity + "." + nav.Name, out written) ? written[0] : null;
                var scalars = Scalars(entity);
                var ownKey = Key(entity);
                var others = ownKey.Count == 1 ? scalars.Except(ownKey).ToList() : scalars; // its own one-column key is no foreign key
                // The foreign key is the first of: the written-out column, a column named as the
                // principal key, or one named <prefix>_<principal key> with the prefix from the
                // dependent's first column. With principal key StatusID and first column T_ID, it
                // tries StatusID, then T_StatusID.
                var fk = scalars.FirstOrDefault(p => p.Name == fkName)
                    ?? others.FirstOrDefault(p => p.Name == principalKey[0].Name)
                    ?? others.FirstOrDefault(p => p.Name == scalars[0].Name.Split('_')[0] + "_" + principalKey[0].Name);
                // With no match the navigation is left out of the model.
                if (fk == null) continue;
                // The back navigation is the written-out name, else the principal's first
                // ICollection of this entity; null leaves the principal with none.
                var collection = written != null ? written[1]
                    : classes[nav.Type].Props.Where(p => p.Element == entity).Select(p => p.Name).FirstOrDefault();
                associations.Add(new Assoc
                {
                    Name = "FK_" + entity + "_" + nav.Name, Dependent = entity, Principal = nav.Type, Nav = nav.Name,
                    Collection = collection, ForeignKey = fk.Name, PrincipalKey = principalKey[0].Name, Optional = fk.Nullable,
                });
            }
        var complexTypes = functions.Where(f => f.Returns != null && f.Returns != "String").Select(f => f.Returns).Distinct().ToList();

        var x = new StringBuilder();
        x.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
        x.AppendLine("<edmx:Edmx Version=\"3.0\" xmlns:edmx=\"http://schemas.microsoft.com/ado/2009/11/edmx\">");
        x.AppendLine("<edmx:Runtime>");

        // Store model: SQL Server tables and procedures.
        x.AppendLine("<edmx:StorageModels>");
        x.AppendFormat("<Schema Namespace=\"{0}.Store\" Provider=\"System.Data.SqlClient\" ProviderManifestToken=\"2012\" Alias=\"Self\" xmlns:store=\"http://schemas.microsoft.com/ado/2007/12/edm/EntityStoreSchemaGenerator\" xmlns=\"http://schemas.microsoft.com/ado/2009/11/edm/ssdl\">\n", context);
        foreach (var set in sets)
        {
            // Store entity types are named after the set, that is the table, while conceptual ones
            // keep the class name.
            WriteEntityType(x, set.Key, set.Value, true);
            x.AppendLine("</EntityType>");
        }
        foreach (var f in functions)
        {
            // IQueryable<string> functions become composable table-valued functions with one
            // nvarchar(max) column Item; all others are procedures with no return type in the
            // store model.
            var composable = f.Returns == "String";
            x.AppendFormat("<Function Name=\"{0}\" Aggregate=\"false\" BuiltIn=\"false\" NiladicFunction=\"false\" IsComposable=\"{1}\" ParameterTypeSemantics=\"AllowImplicitConversion\" Schema=\"dbo\">\n", f.Name, composable ? "true" : "false");
            if (composable) x.AppendLine("<ReturnType><CollectionType><RowType><Property Name=\"Item\" Type=\"nvarchar(max)\" /></RowType></CollectionType></ReturnType>");
            foreach (var p in f.Params) x.AppendFormat("<Parameter Name=\"{0}\" Type=\"{1}\" Mode=\"In\" />\n", p.Name, Types[p.Type][1]);
            x.AppendLine("</Function>");
        }
        x.AppendFormat("<EntityContainer Name=\"{0}StoreContainer\">\n", context);
        foreach (var set in sets) x.AppendFormat("<EntitySet Name=\"{0}\" EntityType=\"Self.{0}\" Schema=\"dbo\" store:Type=\"Tables\" />\n", set.Value);
        x.AppendLine("</EntityContainer></Schema></edmx:StorageModels>");

        // Conceptual model: the classes.
        x.AppendLine("<edmx:ConceptualModels>");
        x.AppendFormat("<Schema Namespace=\"{0}Model\" Alias=\"Self\" annotation:UseStrongSpatialTypes=\"false\" xmlns:annotation=\"http://schemas.microsoft.com/ado/2009/02/edm/annotation\" xmlns=\"http://schemas.microsoft.com/ado/2009/11/edm\">\n", context);
        foreach (var entity in sets.Keys)
        {
            // The entity type is still open so its navigations go inside: the reference on the
            // dependent side, then the collection on the principal side when there is one.
            WriteEntityType(x, entity, entity, false);
            foreach (var a in associations.Where(a => a.Dependent == entity))
                x.AppendFormat("<NavigationProperty Name=\"{0}\" Relationship=\"Self.{1}\" FromRole=\"Dependent\" ToRole=\"Principal\" />\n", a.Nav, a.Name);
            foreach (var a in associations.Where(a => a.Principal == entity && a.Collection != null))
                x.AppendFormat("<NavigationProperty Name=\"{0}\" Relationship=\"Self.{1}\" FromRole=\"Principal\" ToRole=\"Dependent\" />\n", a.Collection, a.Name);
            x.AppendLine("</EntityType>");
        }
        foreach (var type in complexTypes)
        {
            x.AppendFormat("<ComplexType Name=\"{0}\">\n", type);
            // Result classes have no key, so nullability here follows the type alone.
            foreach (var p in Scalars(type))
                x.AppendFormat("<Property Name=\"{0}\" Type=\"{1}\"{2}{3} />\n", p.Name, Types[p.Type][0], Facets(p.Type), p.Nullable ? "" : " Nullable=\"false\"");
            x.AppendLine("</ComplexType>");
        }
        foreach (var a in associations)
            x.AppendFormat("<Association Name=\"{0}\"><End Role=\"Principal\" Type=\"Self.{1}\" Multiplicity=\"{2}\" /><End Role=\"Dependent\" Type=\"Self.{3}\" Multiplicity=\"*\" />" +
                "<ReferentialConstraint><Principal Role=\"Principal\"><PropertyRef Name=\"{4}\" /></Principal><Dependent Role=\"Dependent\"><PropertyRef Name=\"{5}\" /></Dependent></ReferentialConstraint></Association>\n",
                a.Name, a.Principal, a.Optional ? "0..1" : "1", a.Dependent, a.PrincipalKey, a.ForeignKey);
        x.AppendFormat("<EntityContainer Name=\"{0}\" annotation:LazyLoadingEnabled=\"true\">\n", context);
        foreach (var set in sets) x.AppendFormat("<EntitySet Name=\"{0}\" EntityType=\"Self.{1}\" />\n", set.Value, set.Key);
        foreach (var a in associations)
            x.AppendFormat("<AssociationSet Name=\"{0}\" Association=\"Self.{0}\"><End Role=\"Principal\" EntitySet=\"{1}\" /><End Role=\"Dependent\" EntitySet=\"{2}\" /></AssociationSet>\n", a.Name, sets[a.Principal], sets[a.Dependent]);
        foreach (var f in functions)
        {
            // An int function gets no ReturnType; a String one returns Collection(String) and is
            // composable; any other returns a collection of its complex type.
            x.AppendFormat("<FunctionImport Name=\"{0}\"{1}{2}>\n", f.Name,
                f.Returns == null ? "" : f.Returns == "String" ? " ReturnType=\"Collection(String)\"" : " ReturnType=\"Collection(Self." + f.Returns + ")\"",
                f.Returns == "String" ? " IsComposable=\"true\"" : "");
            foreach (var p in f.Params) x.AppendFormat("<Parameter Name=\"{0}\" Mode=\"In\" Type=\"{1}\" />\n", p.Name, Types[p.Type][0]);
            x.AppendLine("</FunctionImport>");
        }
        x.AppendLine("</EntityContainer></Schema></edmx:ConceptualModels>");

        // Mapping: each class to its table, each function import to its procedure.
        x.AppendLine("<edmx:Mappings>");
        x.AppendLine("<Mapping Space=\"C-S\" xmlns=\"http://schemas.microsoft.com/ado/2009/11/mapping/cs\">");
        x.AppendFormat("<EntityContainerMapping StorageEntityContainer=\"{0}StoreContainer\" CdmEntityContainer=\"{0}\">\n", context);
        foreach (var set in sets)
        {
            x.AppendFormat("<EntitySetMapping Name=\"{0}\"><EntityTypeMapping TypeName=\"{1}Model.{2}\"><MappingFragment StoreEntitySet=\"{0}\">\n", set.Value, context, set.Key);
            foreach (var p in Scalars(set.Key)) x.AppendFormat("<ScalarProperty Name=\"{0}\" ColumnName=\"{0}\" />\n", p.Name);
            x.AppendLine("</MappingFragment></EntityTypeMapping></EntitySetMapping>");
        }
        foreach (var f in functions)
            x.AppendFormat("<FunctionImportMapping FunctionImportName=\"{0}\" FunctionName=\"{1}.Store.{0}\" />\n", f.Name, context);
        x.AppendLine("</EntityContainerMapping></Mapping></edmx:Mappings>");
        x.AppendLine("</edmx:Runtime>");
        x.AppendLine("<edmx:Designer xmlns=\"http://schemas.microsoft.com/ado/2009/11/edmx\"><edmx:Connection><DesignerInfoPropertySet>" +
            "<DesignerProperty Name=\"MetadataArtifactProcessing\" Value=\"EmbedInOutputAssembly\" /></DesignerInfoPropertySet></edmx:Connection></edmx:Designer>");
        x.AppendLine("</edmx:Edmx>");
        return x.ToString();
    }

    static string Facets(string type)
    {
        // Only decimal gets facets, precision 19 and scale 4, in both models.
        return type == "decimal" ? " Precision=\"19\" Scale=\"4\"" : "";
    }
}
