/*
 * Builds an OpenAPI document for REST routes by reflecting over each route method, its parameters,
 * its return type and its attributes. BuildDocumentation walks the manager's routes and turns each
 * one into an operation through BuildApiOperationFromMethod, grouping operations by their path
 * relative to a base path. Parameter, body and response types go through GetSchemaForCSType. It
 * describes primitives, arrays, dictionaries and generic collections inline, and turns any other
 * type into a reference to a named component schema that BuildSchemaForComplexType builds once.
 * The two dictionary fields collect those component schemas and the tags while the routes are
 * walked, and their contents are copied into the document at the end. Readable text comes from the
 * GetDoc overloads, which read documentation, SQL and description attributes in a fixed order of
 * precedence.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml.Serialization;
using System.Linq;
using Microsoft.OpenApi.Any;
using Microsoft.OpenApi.Models;
using Newtonsoft.Json;
using WebServiceCore.Core.RestApi;
using TemplateObjet;
using System.Threading.Tasks;
using System.ComponentModel;
using EmbeddedHttpServer.Core;

namespace WebServiceCore.RestApi
{
    /// <summary>
    /// An instance holds the request's root URL and the private-documentation flag.
    /// BuildDocumentation is the public entry point, and the other instance members only feed it.
    /// </summary>
    class OpenAPIAutoBuilder
    {
        /// <summary>
        /// Component schemas keyed by the name from GetTypeDocName. A null value marks a type whose
        /// schema is still being built, so a type that refers back to itself stops there.
        /// BuildDocumentation replaces this dictionary at the start of each build.
        /// </summary>
        private Dictionary<string, OpenApiSchema> _UsedSchemas = new Dictionary<string, OpenApiSchema>();
        /// <summary>
        /// Tags keyed by the declaring type name of each documented method. A tag is added once per
        /// type and never cleared, so tags accumulate across builds on the same instance.
        /// </summary>
        private Dictionary<string, OpenApiTag> _UsedTags = new Dictionary<string, OpenApiTag> ();
        private string ServerUrl;
        bool _GeneratePrivateDoc;
        RestAPIManager _APIManager;

        public OpenAPIAutoBuilder(HttpRequest request, RestAPIManager manager, bool generatePrivateDoc)
        {
            // Prefixed to the "api?doc=" links written into the readme and general-documentation
            // descriptions.
            ServerUrl = request.RootURI;
            _APIManager = manager;
            // When false, routes whose RestApiAttribute intent is Private are left out of the
            // document.
            _GeneratePrivateDoc = generatePrivateDoc;
        }

        /// <summary>
        /// Writes the summary and then the description, each followed by a blank line, and then a
        /// link to the readme page built from ServerUrl. A null attribute, or one whose fields are
        /// all empty, gives an empty string, which callers read as "no documentation".
        /// </summary>
        string GetDoc(RestApiDocAttribute docAttr)
        {
            StringBuilder ApiDoc = new StringBuilder();

            if (docAttr != null)
            {
                if (docAttr.Summary != null && docAttr.Summary != "")
                {
                    ApiDoc.AppendLine(docAttr.Summary);
                    ApiDoc.AppendLine();
                }
                if (docAttr.Description != null && docAttr.Description != "")
                {
                    ApiDoc.AppendLine(docAttr.Description);
                    ApiDoc.AppendLine();
                }
                if (docAttr.Readme != null && docAttr.Readme != "")
                {
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine($"Une documentation complémentaire est disponible à l'adresse [/api?doc={docAttr.Readme}]({ServerUrl}api?doc={docAttr.Readme})");
                }
            }

            return ApiDoc.ToString();
        }

        /// <summary>
        /// Takes the first source that yields text: the RestApiDocAttribute summary and description
        /// (one per line, with no blank line between them), then the AutoSql attribute, then a
        /// DescriptionAttribute. A later source is read only while the builder is still empty.
        /// </summary>
        string GetDoc(MemberInfo memberInfo)
        {
            StringBuilder ApiDoc = new StringBuilder();

            var apiDoc = memberInfo.GetCustomAttribute<RestApiDocAttribute>();
            if (apiDoc != null)
            {
                if (apiDoc.Summary != null && apiDoc.Summary != "")
                {
                    ApiDoc.AppendLine(apiDoc.Summary);
                }

                if (apiDoc.Description != null && apiDoc.Description != "")
                {
                    ApiDoc.AppendLine(apiDoc.Description);
                }
            }

            // An AutoSql attribute always produces text here, even with an empty description,
            // because the blank line and the sorting note are always appended. The
            // DescriptionAttribute step below is then skipped.
            if (ApiDoc.Length == 0)
            {
                var autoSql = memberInfo.GetCustomAttribute<RepGestionSQL.AutoSql.AutoSqlAttribute>();
                if (autoSql != null)
                {
                    if (autoSql.Description != null && autoSql.Description != "")
                    {
                        ApiDoc.AppendLine(autoSql.Description);
                    }
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine("*(en cas d'utilisation d'un pager et lorsqu'il est à la racine, vous pouvez trier sur ce champ)*");
                }
            }

            if (ApiDoc.Length == 0)
            {
                var desc = memberInfo.GetCustomAttribute<DescriptionAttribute>();
                if (desc != null && desc.Description != null && desc.Description != "")
                {
                    ApiDoc.AppendLine(desc.Description);
                }
            }

            // The access note depends only on the attribute read at the top, whichever source
            // supplied the text. So a member documented only by a DescriptionAttribute gets no
            // note, and Access values other than R or W add nothing.
            if (apiDoc is RestApiFieldDocAttribute fieldDoc)
            {
                if (fieldDoc.Access == RestApiDocAccess.R)
                {
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine("*Accessible en lecture seulement, les valeurs poussées en modification sont ignorées.*");
                }
                if (fieldDoc.Access == RestApiDocAccess.W)
                {
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine("*Accessible en écriture seulement, les valeurs ne seront jamais renseignées en lecture.*");
                }
            }

            return ApiDoc.ToString();
        }

        /// <summary>
        /// Reuses the attribute formatting above and falls back to the type's DescriptionAttribute
        /// only when that formatting gives an empty string.
        /// </summary>
        string GetDoc(Type type)
        {
            StringBuilder ApiDoc = new StringBuilder();

            ApiDoc.Append(GetDoc(type.GetCustomAttribute<RestApiDocAttribute>()));

            if (ApiDoc.Length == 0)
            {
                var desc = type.GetCustomAttribute<DescriptionAttribute>();
                if (desc != null && desc.Description != null && desc.Description != "")
                {
                    ApiDoc.AppendLine(desc.Description);
                }
            }

            return ApiDoc.ToString();
        }

        /// <summary>
        /// Builds the full component schema for one type. GetSchemaForCSType calls it the first
        /// time a type is seen, and BuildDocumentation calls it directly for the error type. The
        /// description always ends with the C# full name, so types whose documentation names look
        /// alike can still be told apart.
        /// </summary>
        private OpenApiSchema BuildSchemaForComplexType(Type type)
        {
            try
            {
                OpenApiSchema schema;
                schema = new OpenApiSchema
                {
                    Type = "object",
                    Description = $"{GetDoc(type)}\n(fullname : {GetCSTypeFullname(type)})\n"
                };

                // Enums are documented as strings: schema.Enum holds the member names, and the
                // description lists each name with its numeric value and its DescriptionAttribute
                // text. For example, a member Red = 1 described as "Rouge" gives the line "* Red
                // (1) : Rouge".
                if (type.IsEnum)
                {
                    StringBuilder enumDesc = new StringBuilder();
                    enumDesc.AppendLine("Liste des valeurs possibles : ");

                    foreach (var value in Enum.GetValues(type))
                    {
                        var valueName = Enum.GetName(type, value);

                        string valueDesc = null;
                        // If the field or attribute lookup fails, the member is listed without
                        // extra text instead of failing the schema.
                        try
                        {
                            var attributes = type.GetField(valueName).GetCustomAttributes(typeof(DescriptionAttribute), false);
                            if (attributes.Length > 0)
                            {
                                valueDesc = ((DescriptionAttribute)attributes[0]).Description;
                            }
                        }
                        catch
                        {
                        }

                        string valueId = null;
                        // Convert.ToUInt64 throws for negative values, which leaves valueId null.
                        // Such members are listed by name only; for example, Minus = -1 gives "*
                        // Minus".
                        try
                        {
                            valueId = Convert.ToString(Convert.ToUInt64(value), CultureInfo.InvariantCulture);
                        }
                        catch { }

                        if (valueId != null && valueId != valueName)
                        {
                            enumDesc.AppendFormat("* {0} ({1})", valueName, valueId);
                        }
                        else
                        {
                            enumDesc.AppendFormat("* {0}", valueName);
                        }

                        if (valueDesc != null && valueDesc != "" && valueDesc != valueName)
                        {
                            enumDesc.Append(" : ");
                            enumDesc.Append(valueDesc);
                        }
                        enumDesc.AppendLine();
                    }

                    // Replaces the "object" type set above, so references to an enum carry type
                    // "string".
                    schema.Type = "string";

                    schema.Description += "\r\n" + enumDesc.ToString();

                    schema.Enum = new List<IOpenApiAny>();
                    foreach (var value in Enum.GetNames(type))
                    {
                        schema.Enum.Add(new OpenApiString(value));
                    }
                }
                else
                {
                    // A default instance is created only when no arguments are needed: for value
                    // types, or for reference types that are not abstract and have a public
                    // parameterless constructor. The instance supplies default values for fields
                    // only.
                    var defaultInstance = type.IsAbstract || (!type.IsValueType && type.GetConstructor(Type.EmptyTypes) == null) ? null : Activator.CreateInstance(type);

                    schema.Properties = new Dictionary<string, OpenApiSchema>();
                    // GetMembers returns public members of every kind. Only readable properties
                    // and fields set memberType, so methods, events and similar members are
                    // skipped further down.
                    foreach (var member in type.GetMembers())
                    {
                        // Members marked NonSerialized, JsonIgnore or XmlIgnore are left out of
                        // the schema.
                        if (member.GetCustomAttribute<NonSerializedAttribute>() != null ||
                            member.GetCustomAttribute<JsonIgnoreAttribute>() != null ||
                            member.GetCustomAttribute<XmlIgnoreAttribute>() != null)
                                continue;

                        Type memberType = null;
                        object memberDefaultValue = null;
                        if (member.MemberType == MemberTypes.Property)
                        {
                            PropertyInfo propInfo = member as PropertyInfo;
                            if (propInfo != null && propInfo.CanRead)
                            {
                                memberType = propInfo.PropertyType;
                                // Property defaults are never read from the instance, so
                                // properties are always documented with a null default.
                                memberDefaultValue = null;
                            }
                        }
                        else if (member.MemberType == MemberTypes.Field)
                        {
                            FieldInfo propInfo = member as FieldInfo;
                            if (propInfo != null)
                            {
                                memberType = propInfo.FieldType;
                                if (defaultInstance!=null)
                                {
                                    memberDefaultValue = propInfo.GetValue(defaultInstance);
                                }
                            }
                        }

                        if (memberType != null)
                        {
                            // GetSchemaForCSType returns a fresh object, including for reference
                            // schemas, so setting Title, Description and Default here does not
                            // change the shared component schema.
                            var subSchema = GetSchemaForCSType(memberType);
                            subSchema.Title = "";
                            subSchema.Description = GetDoc(member);
                            subSchema.Default = GetDefaultCSType(memberType, memberDefaultValue);

                            string propertyName = member.Name;

                            // A JsonProperty name replaces the member name so the schema key
                            // matches the serialized JSON key. If a later member maps to the same
                            // key, it replaces the earlier entry.
                            var propAttr = member.GetCustomAttribute<JsonPropertyAttribute>(true);
                            if(propAttr!=null && propAttr.PropertyName != null)
                            {
                                propertyName = propAttr.PropertyName;
                            }

                            schema.Properties[propertyName] = subSchema;
                        }
                    }
                }

                return schema;
            }
            catch (Exception ex)
            {
                // Wraps any failure with the type name, so the failing type can be seen even when
                // the call is nested deep in recursive schema building.
                throw new Exception($"Erreur à la documentation du type {type}", ex);
            }
        }

        /// <summary>
        /// Produces a C#-style name. For example, Dictionary&lt;string,int&gt; gives
        /// "System.Collections.Generic.Dictionary&lt;System.String,System.Int32&gt;", and a nested
        /// type Outer.Inner in namespace N gives "N.Outer.Inner".
        /// </summary>
        string GetCSTypeFullname(Type type)
        {
            StringBuilder fullname = new StringBuilder();
            if (type.DeclaringType == null)
            {
                fullname.Append(type.Namespace);
                fullname.Append(".");
            }
            else
            {
                fullname.Append(GetCSTypeFullname(type.DeclaringType));
                fullname.Append(".");
            }

            if (type.IsGenericType)
            {
                // Generic type names carry a backtick and an arity, such as "Dictionary`2", and
                // the suffix is cut off here before the arguments are written.
                var pos = type.Name.IndexOf('`');
                fullname.Append(pos > 0 ? type.Name.Remove(pos) : type.Name);

                fullname.Append("<");
                foreach (var ga in type.GenericTypeArguments)
                {
                    fullname.Append(GetCSTypeFullname(ga));
                    fullname.Append(",");
                }
                // Removes the comma left after the last generic argument.
                fullname.Remove(fullname.Length - 1, 1);
                fullname.Append(">");
            }
            else
            {
                fullname.Append(type.Name);
            }

            return fullname.ToString();
        }

        /// <summary>
        /// Builds the component schema key. Nested types are joined with underscores, so
        /// Outer.Inner gives "Outer_Inner". Generic types lose their arity suffix and get the
        /// argument names appended, so List&lt;Item&gt; gives "ListItem". A UniqueName on
        /// RestApiDocAttribute replaces the base name, but generic arguments are still appended to
        /// it.
        /// </summary>
        string GetTypeDocName(Type type)
        {
            string fullname;
            if (type.DeclaringType != null)
            {
                fullname = GetTypeDocName(type.DeclaringType) + "_" + type.Name;
            }
            else
            {
                fullname = type.Name;
            }

            var docAttr = type.GetCustomAttribute<RestApiDocAttribute>();
            if (docAttr != null && docAttr.UniqueName != null)
            {
                fullname = docAttr.UniqueName;
            }

            if (type.IsGenericType)
            {
                StringBuilder realname = new StringBuilder();
                var pos = fullname.IndexOf('`');
                realname.Append(pos > 0 ? fullname.Remove(pos) : fullname);
                foreach (var ga in type.GenericTypeArguments)
                {
                    realname.Append(GetTypeDocName(ga));
                }
                fullname = realname.ToString();
            }

            return fullname;
        }

        /// <summary>
        /// Returns an inline schema for primitives and containers, and a reference schema for any
        /// other type. Every non-null result is a new object, so callers may set Title,
        /// Description, Default or Nullable on it without affecting other uses.
        /// </summary>
        private OpenApiSchema GetSchemaForCSType(Type type)
        {
            // If the type implements IRestApiResult, we get the type
            if (type.GetInterface("IRestApiResult") != null)
            {
                // IRestApiResult wrappers are documented as their first generic argument. A
                // non-generic wrapper gives null, and the response code then adds no content
                // schema.
                if (type.IsGenericType)
                {
                    foreach (var t in type.GetGenericArguments())
                    {
                        return GetSchemaForCSType(t);
                    }
                }

                return null;
            }
            else if (type.IsArray)
            {
                // Arrays become "array" schemas whose items follow the element type, recursively;
                // for example, int[][] nests two arrays.
                return new OpenApiSchema
                {
                    Type = "array",
                    Items = GetSchemaForCSType(type.GetElementType())
                };
            }

            string className = type.Name;
            // Matching uses the short type name only, so any type with a primitive's name maps
            // here whatever its namespace. Byte, UInt16 and UInt32 all share the "uint32" format.
            switch (className)
            {
                case "Int8":
                case "SByte":
                case "Int16":
                case "Int32":
                    return new OpenApiSchema { Type = "integer", Format = "int32" };
                case "UInt8":
                case "Byte":
                case "UInt16":
                case "UInt32":
                    return new OpenApiSchema { Type = "integer", Format = "uint32" };
                case "Int64":
                    return new OpenApiSchema { Type = "integer", Format = "int64" };
                case "UInt64":
                    return new OpenApiSchema { Type = "integer", Format = "uint64" };
                case "Float":
                case "Single":
                    return new OpenApiSchema { Type = "number", Format = "float" };
                case "Decimal":
                    return new OpenApiSchema { Type = "number", Format = "decimal" };
                case "Double":
                    return new OpenApiSchema { Type = "number", Format = "double" };
                case "Bool":
                case "Boolean":
                    return new OpenApiSchema { Type = "boolean" };
                case "DateTime":
                    return new OpenApiSchema { Type = "string", Format = "date-time" };
                case "DateTimeOffset":
                    return new OpenApiSchema { Type = "string", Format = "date-time" };
                case "String":
                    return new OpenApiSchema { Type = "string" };
                default:
                    // Nullable<T> is documented as T's schema with nullable set; for example, int?
                    // gives integer/int32 with nullable true.
                    if (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(Nullable<>))
                    {
                        foreach (var t in type.GetGenericArguments())
                        {
                            var schema = GetSchemaForCSType(t);
                            schema.Nullable = true;
                            return schema;
                        }
                    }

                    break;
            }

            // Generic dictionaries with two type arguments become objects whose additional
            // properties follow the value type, and their keys are not described. For example,
            // Dictionary<string,Item> gives an object whose values reference Item.
            if (type.GetInterface("IDictionary") != null && type.GenericTypeArguments.Length == 2)
            {
                return new OpenApiSchema
                {
                    Type = "object",
                    AdditionalProperties = GetSchemaForCSType(type.GenericTypeArguments[1])
                };
            }
            else if (type.GetInterface("IEnumerable") != null || type.GetInterface("ICollection") != null)
            {
                // Generic enumerables become arrays. The element type is the first generic
                // argument of GetEnumerator's return type when the type exposes that method, and
                // otherwise the type's own first generic argument. String is already handled
                // above, and non-generic collections fall through to the component-schema path
                // below.
                if (type.IsGenericType)
                {
                    var method = type.GetMethod("GetEnumerator");
                    if (method != null)
                    {
                        var returnTypes = method.ReturnType.GetGenericArguments();
                        if (returnTypes != null && returnTypes.Length > 0)
                        {
                            return new OpenApiSchema
                            {
                                Type = "array",
                                Items = GetSchemaForCSType(returnTypes[0])
                            };
                        }
                        else
                            return new OpenApiSchema
                            {
                                Type = "array",
                            };
                    }

                    var classTypes = type.GetGenericArguments();
                    if (classTypes != null && classTypes.Length > 0)
                    {
                        return new OpenApiSchema
                        {
                            Type = "array",
                            Items = GetSchemaForCSType(classTypes[0])
                        };
                    }
                    else
                        return new OpenApiSchema
                        {
                            Type = "array",
                        };
                }
            }

            // Any type not matched above becomes a named component schema, referenced by its
            // documentation name.
            var ctxName = GetTypeDocName(type);

            if (!_UsedSchemas.ContainsKey(ctxName))
            {
                // The null placeholder is stored before building, so a type that refers to itself,
                // directly or through its members, finds the key and gets a reference instead of
                // recursing without end.
                _UsedSchemas[ctxName] = null;

                _UsedSchemas[ctxName] = BuildSchemaForComplexType(type);
            }

            var defSchema = _UsedSchemas[ctxName];

            // Type is copied from the component ("object", or "string" for enums) so callers can
            // branch on it. It is null while that component is still under construction.
            var refSchema = new OpenApiSchema
            {
                Type = defSchema?.Type,
                UnresolvedReference = true,
                Reference = new OpenApiReference { Id = ctxName, Type = ReferenceType.Schema },
            };

            return refSchema;
        }

        /// <summary>
        /// Converts a default value into an OpenAPI literal. Integer types become long literals,
        /// and float, double and decimal values become invariant-culture strings (1.5 gives "1.5").
        /// DateTime values become ISO strings with milliseconds, and the zone offset is added
        /// unless the value is UTC. A null value gives an explicit null literal; any type not
        /// listed gives null, meaning no default.
        /// </summary>
        IOpenApiAny GetDefaultCSType(Type type, object value)
        {
            if (value == null)
                return new OpenApiNull();

            string typeName = type.Name;
            switch (typeName)
            {
                case "Int8":
                case "Int16":
                case "Int32":
                case "Int64":
                case "UInt8":
                case "UInt16":
                case "UInt32":
                case "UInt64":
                    return new OpenApiLong((long)Convert.ChangeType(value, typeof(long)));
                case "Float":
                case "Single":
                case "Double":
                case "Decimal":
                    return new OpenApiString((string)Convert.ChangeType(value, typeof(string), CultureInfo.InvariantCulture));
                case "Bool":
                case "Boolean":
                    return new OpenApiBoolean((bool)Convert.ChangeType(value, typeof(bool)));
                case "DateTime":
                    var datetime = (DateTime)value;
                    if(datetime.Kind!=DateTimeKind.Utc)
                        return new OpenApiString(datetime.ToString("yyyy-MM-dd'T'HH:mm:ss.fffzzz", DateTimeFormatInfo.InvariantInfo));
                    else
                        return new OpenApiString(datetime.ToString("yyyy-MM-dd'T'HH:mm:ss.fff", DateTimeFormatInfo.InvariantInfo));
                default:
                    break;
            }

            return null;
        }

        /// <summary>
        /// Turns one route into an HTTP operation type and an operation. Methods without
        /// RestApiAttribute, and private routes unless private documentation was requested, return
        /// a null operation, which BuildDocumentation skips.
        /// </summary>
        private (OperationType, OpenApiOperation) BuildApiOperationFromMethod(RestAPIManager.Route route)
        {
            MethodInfo method = route.Method;

            var apiAttr = method.GetCustomAttribute<RestApiAttribute>(true);
            if (apiAttr==null)
                return (default(OperationType), null);

            if (apiAttr.Intent == RestApiIntent.Private && !_GeneratePrivateDoc)
                return (default(OperationType), null);

            OperationType operationType;
            // The manager derives the HTTP verb from the method name. A verb outside these six
            // throws NotSupportedException, which ends the whole build.
            string actionName = RestAPIManager.GuessActionFromMethodName(route.Method);
            switch (actionName)
            {
                case "GET":
                    operationType = OperationType.Get;
                    break;
                case "POST":
                    operationType = OperationType.Post;
                    break;
                case "PUT":
                    operationType = OperationType.Put;
                    break;
                case "DELETE":
                    operationType = OperationType.Delete;
                    break;
                case "PATCH":
                    operationType = OperationType.Patch;
                    break;
                case "OPTIONS":
                    operationType = OperationType.Options;
                    break;
                default:
                    throw new NotSupportedException();
            }

            StringBuilder ApiDoc = new StringBuilder(GetDoc(method.GetCustomAttribute<RestApiDocAttribute>()));

            bool first = true;
            // Each RestApiRightAttribute is one alternative. The first opens the required-rights
            // section, and later ones are separated by an "OU" line. The rights of one attribute
            // share a single bullet, each written as its italic name followed by its enum
            // description.
            foreach (RestApiRightAttribute rightsAttr in method.GetCustomAttributes<RestApiRightAttribute>(true))
            {
                if(first)
                {
                    if (ApiDoc.Length > 0)
                    {
                        ApiDoc.AppendLine();
                    }

                    ApiDoc.AppendLine("-------\r\n**Droits nécessaires**");
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine("Pour pouvoir exécuter cette API vous devez disposer de <u>tous</u> les droits suivants&nbsp;:");

                    first = false;
                }
                else
                {
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine("**OU**");
                    ApiDoc.AppendLine();
                    ApiDoc.AppendLine();
                }

                ApiDoc.Append("* ");

                foreach (var right in rightsAttr._Rights)
                {
                    ApiDoc.Append("*");
                    ApiDoc.Append(right.ToString());
                    ApiDoc.Append("*");
                    ApiDoc.Append(" : ");
                    ApiDoc.Append(EnumDescription.ReturnDescription(right));
                }
                ApiDoc.AppendLine();
            }

            string description = ApiDoc.ToString();

            // The operation id is the declaring type name followed by the method name. The summary
            // is the first paragraph of the full description, as cut by GetDescriptionSummary.
            OpenApiOperation op = new OpenApiOperation
            {
                OperationId = method.DeclaringType.Name + method.Name,
                Summary = GetDescriptionSummary(description),
                Description = description,
            };

            // A trailing "Async" is removed; for example, GetUserAsync on UsersController gives
            // "UsersControllerGetUser".
            if (op.OperationId.EndsWith("Async"))
            {
                op.OperationId = op.OperationId.Substring(0, op.OperationId.Length - 5);
            }

            // Every operation refers to the "Secret" API key scheme that BuildDocumentation
            // registers among the components.
            var securityRequirement = new OpenApiSecurityRequirement
            {
                [new OpenApiSecurityScheme
                {
                    UnresolvedReference = true,
                    Reference = new OpenApiReference { Id = "Secret", Type = ReferenceType.SecurityScheme }
                }] = new List<string>()
            };

            op.Security = new List<OpenApiSecurityRequirement>();
            op.Security.Add(securityRequirement);

            var tagName = method.DeclaringType.Name;

            // The tag description comes from the declaring type's documentation and is built only
            // the first time that type is seen. The operation itself carries only a reference to
            // the tag.
            if (!_UsedTags.ContainsKey(tagName))
            {
                _UsedTags.Add(tagName, new OpenApiTag
                {
                    Name = tagName,
                    Description = GetDoc(method.DeclaringType)
                });
            }

            op.Tags.Add(new OpenApiTag {
                Reference = new OpenApiReference
                {
                    Type = ReferenceType.Tag,
                    Id = tagName
                }
            });

            foreach (var param in method.GetParameters())
            {
                // Parameters whose types the manager reports as internally resolved do not appear
                // in the documentation.
                if (_APIManager.IsInternalResolved(param.ParameterType))
                    continue;

                OpenApiSchema paramSchema = GetSchemaForCSType(param.ParameterType);
                // ParameterInfo.DefaultValue is DBNull.Value for a parameter without a default,
                // and its type then differs from the parameter type. That case gives no default
                // here and marks the parameter required below. An optional parameter gets its
                // declared default converted by GetDefaultCSType.
                paramSchema.Default = param.DefaultValue != null && param.DefaultValue.GetType() != param.ParameterType ? null : GetDefaultCSType(param.ParameterType, param.DefaultValue);

                RestApiParamAttribute restParamAttr = param.GetCustomAttribute<RestApiParamAttribute>(true);

                RestApiDocAttribute paramDocAttr = param.GetCustomAttribute<RestApiDocAttribute>(true);

                // A Body parameter becomes the request body: a Stream is documented as binary
                // octet-stream, and anything else as JSON with the parameter's schema. The
                // parameter name is appended to the body description. With several body
                // parameters, the last one replaces the earlier ones.
                if (restParamAttr != null && restParamAttr.Location == ParamLocation.Body)
                {
                    op.RequestBody = new OpenApiRequestBody
                    {
                        Description = (paramDocAttr != null ? paramDocAttr.Description : GetDoc(param.ParameterType)) + $"\r\n({param.Name})",
                        Required = param.DefaultValue != null && param.DefaultValue.GetType() != param.ParameterType,
                    };
                    if (typeof(Stream).IsAssignableFrom(param.ParameterType))
                    {
                        op.RequestBody.Content.Add("application/octet-stream", new OpenApiMediaType { Schema = new OpenApiSchema { Type = "string", Format = "binary" } });
                    }
                    else
                    {
                        op.RequestBody.Content.Add("application/json", new OpenApiMediaType { Schema = paramSchema });
                    }
                }
                else
                {
                    // A parameter is a path parameter when the route path contains "/{name}", such
                    // as "id" in "/users/{id}". Otherwise it is a query parameter.
                    var isPath = route.Path.Contains("/{"+param.Name+"}");
                    var operationParam = new OpenApiParameter
                    {
                        Name = param.Name,
                        Description = paramDocAttr != null ? GetDoc(paramDocAttr) : GetDoc(param.ParameterType),
                        Deprecated = restParamAttr != null && restParamAttr.Obsolete,
                        In = isPath ? (ParameterLocation?)ParameterLocation.Path : ParameterLocation.Query,
                        Required = param.DefaultValue != null && param.DefaultValue.GetType() != param.ParameterType,
                    };
                    // Complex types, whose reference schema has type "object", are described as
                    // JSON content. Primitives and enums, whose type is "string", use a plain
                    // schema.
                    if( paramSchema.Type=="object")
                    {
                        operationParam.Content.Add("application/json", new OpenApiMediaType {
                            Schema = paramSchema
                        });
                    }
                    else
                    {
                        operationParam.Schema = paramSchema;
                    }
                    op.Parameters.Add(operationParam);
                }
            }

            // Task becomes void and Task<T> becomes T; for example, Task<List<Item>> is documented
            // as List<Item>. Only types whose direct base type is Task are unwrapped.
            var returnType = method.ReturnType;
            if (returnType == typeof(Task))
                returnType = typeof(void);
            else if (returnType.BaseType == typeof(Task))
                returnType = returnType.GenericTypeArguments[0];

            // The 200 response description comes from a RestApiDocAttribute on the return value.
            // An explicit ContentType on RestApiAttribute takes precedence and is listed without a
            // schema. Otherwise a void method has no content, streams are octet-stream, strings
            // are plain text and other types are JSON.
            if (!op.Responses.ContainsKey("200"))
            {
                var docAttr = method.ReturnParameter.GetCustomAttribute<RestApiDocAttribute>(true);

                OpenApiResponse response = new OpenApiResponse
                {
                    Description = GetDoc(docAttr)
                };

                if (apiAttr.ContentType != null)
                {
                    response.Content.Add(apiAttr.ContentType, new OpenApiMediaType { });
                }
                else
                {
                    if (returnType != typeof(void))
                    {
                        if (typeof(Stream).IsAssignableFrom(returnType))
                        {
                            response.Content.Add("application/octet-stream", new OpenApiMediaType { });
                        }
                        else
                        {
                            var schema = GetSchemaForCSType(returnType);
                            if (schema != null)
                            {
                                if (returnType == typeof(string))
                                {
                                    response.Content.Add("text/plain; charset=utf-8", new OpenApiMediaType { Schema = schema });
                                }
                                else
                                {
                                    response.Content.Add("application/json", new OpenApiMediaType { Schema = schema });
                                }
                            }
                        }
                    }
                }

                op.Responses.Add("200", response);
            }

            return (operationType, op);
        }

        /// <summary>
        /// Wraps the text in a reader and returns its first paragraph.
        /// </summary>
        public static string GetDescriptionSummary(string docTxt)
        {
            using (var reader = new StringReader(docTxt))
            {
                return GetDescriptionSummary(reader);
            }
        }

        /// <summary>
        /// Joins non-blank lines with spaces until the first blank line that follows some text,
        /// skipping leading blank lines. nbEmptyLine is 0 before any text and 1 after it, and a
        /// blank line then raises it to 2, which ends the loop. For example, "\n\nA\nB\n\nC" gives
        /// "A B".
        /// </summary>
        public static string GetDescriptionSummary(StringReader docTxt)
        {
            StringBuilder ct = new StringBuilder();
            int nbEmptyLine = 0;
            while (true)
            {
                var str = docTxt.ReadLine();
                if (str == null)
                    break;

                if (str.Trim() != "")
                {
                    if (ct.Length > 0)
                    {
                        ct.Append(" ");
                    }
                    ct.Append(str);
                    nbEmptyLine = 1;
                }
                else if (nbEmptyLine > 0)
                {
                    nbEmptyLine++;
                    if (nbEmptyLine > 1)
                        break;
                }
            }

            return ct.ToString();
        }

        /// <summary>
        /// Builds the whole document. Each route path is made relative by cutting off
        /// basePath.Length characters, so every route path must start with basePath. Schemas are
        /// reset, filled while the routes are walked, then copied into the components together with
        /// the error schema, and the tags collected so far are added last.
        /// </summary>
        public OpenApiDocument BuildDocumentation(string basePath, RestAPIManager.Documentation documentation)
        {
            StringBuilder ApiDoc = new StringBuilder();
            if (documentation.README != null)
            {
                ApiDoc.AppendLine(documentation.README);
                ApiDoc.AppendLine();
                ApiDoc.AppendLine();
            }

            ApiDoc.AppendLine("*Pour rappel, la spécification OpenAPI est une spécification de fichiers d'interface lisibles par une machine pour décrire, produire, consommer et visualiser les services Web REST de manière automatisée. "
                            + "Vous pouvez donc utiliser des outils comme [Swagger](https://editor.swagger.io/) pour générer automatiquement une bibliothèque cliente dans le langage de votre choix.*");
            ApiDoc.AppendLine();
            ApiDoc.AppendLine("**IMPORTANT / NOTE SUR LES ÉNUMÉRATEURS** : si vous générez un client avec OpenAPI Generator ou Swagger, appelez les API avec un User-Agent qui contient la chaîne 'enum_as_str;' afin que les énumérateurs soient gérés sous forme de chaîne de caractères et non de constantes entières.\n");
            // Links to the general documentation page for this API name, built from the request's
            // root URL.
            ApiDoc.AppendLine($"**Voir la documentation générale : [{ServerUrl + "api?doc=" + documentation.ApiName}]({ServerUrl + "api?doc=" + documentation.ApiName})**");
            ApiDoc.AppendLine();

            // Resetting here keeps schemas from an earlier build on this instance out of the
            // document. Tags are not reset.
            _UsedSchemas = new Dictionary<string, OpenApiSchema>();

            OpenApiDocument doc = new OpenApiDocument
            {
                Info = new OpenApiInfo
                {
                    Title = LoadResources.LoadPack.ProductName + " API",
                    Description = ApiDoc.ToString(),
                    Version = LoadResources.LoadPack.ProductVersion.ToString(),
                    Contact = new OpenApiContact
                    {
                        Name = "Example Software",
                        Url = new Uri("https://vendor.example"),
                        Email = "support@vendor.example"
                    },
                    License = new OpenApiLicense
                    {
                        Name = "Licence propriétaire",
                    },
                },
                Servers = new List<OpenApiServer>(),
                Paths = new OpenApiPaths(),
            };

            doc.Components = new OpenApiComponents();
            // Registers the "Secret" API key scheme, read from the X-API-Key header, that every
            // operation refers to.
            doc.Components.SecuritySchemes["Secret"] = new OpenApiSecurityScheme
            {
                Description = "Clé API composée de l'UID / le secret. \r\n\r\n*Cf. [/api?doc=Core.Security](/api?doc=Core.Security)*\r\n\r\n",
                Type = SecuritySchemeType.ApiKey,
                Name = "X-API-Key",
                In = ParameterLocation.Header,
                Scheme = "string"
            };

            // Add Paths
            foreach (var route in documentation.Routes)
            {
                (OperationType operationType, OpenApiOperation apiOperation) = BuildApiOperationFromMethod(route);
                if (apiOperation == null)
                    continue;

                // Routes with the same relative path share one path item, holding one operation
                // per verb.
                string pathKey = route.Path.Substring(basePath.Length);
                if (!doc.Paths.ContainsKey(pathKey))
                    doc.Paths.Add(pathKey, new OpenApiPathItem());

                doc.Paths[pathKey].AddOperation(operationType, apiOperation);

                // The path description comes from the first route on that path that yields text.
                // It is the 200 response description, or else the descriptions of component
                // schemas referenced by that response's content, cut to the first paragraph. Any
                // failure here is swallowed and leaves the path without a description.
                try
                {
                    StringBuilder subApiDoc = new StringBuilder();
                    if (apiOperation.Responses["200"].Description != null && apiOperation.Responses["200"].Description != "")
                    {
                        subApiDoc.Append(apiOperation.Responses["200"].Description);
                    }
                    else
                    {
                        foreach (var contentResponse in apiOperation.Responses["200"].Content)
                        {
                            var schema = contentResponse.Value?.Schema?.Reference;
                            if (schema != null && _UsedSchemas != null && _UsedSchemas[schema.Id] != null)
                            {
                                subApiDoc.Append(_UsedSchemas[schema.Id].Description);
                            }
                        }
                    }
                    if (doc.Paths[pathKey].Description == null || doc.Paths[pathKey].Description == "")
                    {
                        using (var reader = new StringReader(subApiDoc.ToString()))
                        {
                            doc.Paths[pathKey].Description = GetDescriptionSummary(reader);
                        }
                    }
                }
                catch { }
            }

            // The error schema is always registered under "ServerError", after the routes, so the
            // reset above cannot remove it.
            _UsedSchemas["ServerError"] = BuildSchemaForComplexType(typeof(RestApiError));

            if (_UsedSchemas.Count > 0)
            {
                doc.Components.Schemas = new Dictionary<string, OpenApiSchema>();
                foreach (var usedSchema in _UsedSchemas)
                {
                    doc.Components.Schemas[usedSchema.Key] = usedSchema.Value;
                }
            }

            // Every tag collected on this instance, including those from earlier builds, is added
            // to the document.
            if(_UsedTags.Count > 0)
            {
                foreach(var tag in _UsedTags)
                {
                    doc.Tags.Add(tag.Value);
                }
            }

            return doc;
        }
    }
}
