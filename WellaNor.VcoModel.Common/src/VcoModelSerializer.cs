/*
 * Converts VcoParameter values between JSON, read through dynamic members, and a single XML
 * "parameter" element. ParseJson picks a branch from the parameter's ClassType (SDK object, bool,
 * DateTime, array or string-keyed dictionary). Otherwise it looks up a type converter by the JSON
 * "type" name, and if none exists it keeps the raw nested value. SerializeToXml writes the name
 * and type attributes, then passes the value, or each array item, to ConstructParameterValue. That
 * method picks an element from the upper-cased type name and recurses for property maps. Each
 * converter is given the caller's TypeConverterContext before it converts.
 */
#define CODE_ANALYSIS

using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Xml;

using System.Diagnostics.CodeAnalysis;
using WellaNor.VcoModel.Common.Converters;
using WellaNor.VcoModel.Common.Model;

namespace WellaNor.VcoModel.Common
{
    /// <summary>
    /// Holds extension methods on VcoParameter and is visible only inside its assembly.
    /// </summary>
    static internal class VcoModelSerializer
    {
       /// <summary>
       /// Writes three-digit milliseconds and a colon-separated offset such as +02:00. The DATE
       /// case formats with the invariant culture so the output does not depend on the server
       /// locale.
       /// </summary>
       public const string DateFormat = "yyyy-MM-dd'T'HH:mm:ss.fffzzz";

       /// <summary>
       /// SuppressMessageAttribute is conditional on CODE_ANALYSIS, so this attribute is kept only
       /// because of the define at the top.
       /// </summary>
       [System.Diagnostics.CodeAnalysis.SuppressMessage(
           "Microsoft.Maintainability",
           "CA1502:AvoidExcessiveComplexity")]
       public static void ParseJson(
           this VcoParameter parameter, 
           dynamic jsonObject, 
           TypeConverterContext converterContext)
       {
           // A JSON null leaves parameter.Value as it was, and ClassType is not changed.
           if (jsonObject.value == null)
           {
               return;
           }

           // Only the id and type are copied. No converter runs, so the caller receives the bare
           // SDK reference.
           if (parameter.ClassType == typeof(VcoSdkObject))
           {
               VcoSdkObject vcoObject = new VcoSdkObject();
               vcoObject.Id = jsonObject.value.id;
               vcoObject.VcoType = jsonObject.value.type;

               parameter.Value = vcoObject;
               return;
           }
           
           if (parameter.ClassType == typeof(bool))
           {
               // The JSON boolean is read from the nested "value.value", as for dates and plain
               // values.
               parameter.Value = (bool)jsonObject.value.value;
               return;
           }
           
           if (parameter.ClassType == typeof(DateTime))
           {
               // Dates arrive as the nested value and are parsed by DateUtils instead of a plain
               // cast.
               parameter.Value = DateUtils.ToDateTime(jsonObject.value.value);
               return;
           }
           
           // A null ClassType skips every typed branch and falls through to the converter lookup
           // by the JSON type name.
           if (parameter.ClassType != null 
               && parameter.ClassType.IsArray)
           {
               ArrayList items = new ArrayList();

               foreach (dynamic element in jsonObject.value.elements)
               {
                   // The converter is chosen per element by its objectType. Elements without one
                   // are stored unconverted as element.value, so one array can mix converted and
                   // raw items.
                   ITypeConverter converter = TypeRegistry.GetConverter(element.objectType);
                   if (converter != null)
                   {
                       converter.SetTypeConverterContext(converterContext);
                       VcoSdkObject vcoObject = new VcoSdkObject();
                       vcoObject.Id = element.id;
                       vcoObject.VcoType = element.type;
                       
                       object value = converter.ConvertToVcacType(vcoObject);
                       items.Add(value);
                   }
                   else
                   {
                       items.Add(element.value);
                   }
               }
               
               // ArrayList.ToArray(Type) builds an array of the declared element type and throws
               // InvalidCastException if any item cannot be stored in it.
               parameter.Value = items.ToArray(parameter.ClassType.GetElementType());
               return;
           }
           
           if (parameter.ClassType == typeof(Dictionary<string, object>))
           {
               Dictionary<string, object> properties = new Dictionary<string, object>();
               
               foreach (var element in jsonObject.value.properties)
               {
                   // Entries carrying an objectType member are unwrapped: converted if a converter
                   // exists, otherwise reduced to their nested value. Other entries are stored as
                   // the dynamic value itself. Dictionary.Add throws on a repeated key.
                   if (DynamicUtilities.DoesMemberExist(element.value, "objectType"))
                   {
                       ITypeConverter converter = TypeRegistry.GetConverter(element.value.objectType);
                       if (converter != null)
                       {
                           converter.SetTypeConverterContext(converterContext);
                           VcoSdkObject vcoObject = new VcoSdkObject();
                           vcoObject.Id = element.value.id;
                           vcoObject.VcoType = element.value.type;
                           
                           object value = converter.ConvertToVcacType(vcoObject);
                           properties.Add(element.key, value);
                       }
                       else
                       {
                           properties.Add(element.key, element.value.value);
                       }
                   }
                   else
                   {
                     properties.Add(element.key, element.value);
                   }
               }
               
               parameter.Value = properties;
               return;
           }

           // The lookup uses the top-level "type", unlike the array and dictionary branches, which
           // use each element's objectType.
           string vcoType = jsonObject.type;
           ITypeConverter typeConverter = TypeRegistry.GetConverter(vcoType);
           if (typeConverter != null)
           {
               typeConverter.SetTypeConverterContext(converterContext);
               VcoSdkObject vcoObject = new VcoSdkObject();
               vcoObject.Id = jsonObject.value.id;
               vcoObject.VcoType = jsonObject.value.type;
               
               object value = typeConverter.ConvertToVcacType(vcoObject);
               parameter.Value = value;
               // After conversion, ClassType is replaced by the type registered for this name, so
               // callers see the converted type rather than the declared one.
               parameter.ClassType = TypeRegistry.GetVcacType(vcoType);
               return;
           }

           // Any remaining case, including an unregistered type, stores the nested value
           // unconverted.
           parameter.Value = jsonObject.value.value;
       }

       public static string SerializeToXml(
           this VcoParameter parameter,
           TypeConverterContext converterContext)
       {
           StringBuilder xmlStringBuilder = new StringBuilder();
           // The XML declaration is omitted so the returned string is just the parameter fragment.
           using (XmlWriter xmlWriter = XmlWriter.Create(
               xmlStringBuilder, 
               new XmlWriterSettings() {OmitXmlDeclaration = true}))
           {
               xmlWriter.WriteStartElement("parameter");
               xmlWriter.WriteAttributeString(
                   "name", 
                   parameter.Name);
               xmlWriter.WriteAttributeString(
                   "type", 
                   parameter.VcoType);
               
               // A null value yields an empty parameter element that has only its name and type
               // attributes.
               if (parameter.Value != null)
               {
                   var type = parameter.VcoType;
                   // The check ignores case. Substring(5) drops the five-letter prefix, so
                   // "Array/string" becomes "/string" and then "string", while plain "Array"
                   // leaves an empty subtype.
                   if (type.ToUpperInvariant().StartsWith("ARRAY", StringComparison.Ordinal))
                   {
                       var subType = type.Substring(5);
                       if (subType.StartsWith("/", StringComparison.Ordinal))
                       {
                           subType = subType.Substring(1);
                       }

                       xmlWriter.WriteStartElement("array");
                       var value = (IEnumerable)parameter.Value;

                       foreach (var item in value)
                       {
                           // subType is replaced with the first item's registered type when it is
                           // empty or "Any". It keeps that value across later iterations, so every
                           // following item is written with the first item's type.
                           if (string.IsNullOrEmpty(subType) 
                               || subType.Equals("Any", StringComparison.OrdinalIgnoreCase))
                           {
                               subType = TypeRegistry.GetVcoType(item.GetType());
                           }

                           ConstructParameterValue(
                               subType, 
                               item, 
                               xmlWriter,
                               converterContext);
                       }
                       xmlWriter.WriteEndElement();
                   }
                   else
                   {
                       ConstructParameterValue(
                           type, 
                           parameter.Value, 
                           xmlWriter,
                           converterContext);
                   }
               }

               // Closes the parameter element. The string is read only after the using block
               // disposes the writer, which flushes its output into the builder.
               xmlWriter.WriteEndElement();
           }
           return xmlStringBuilder.ToString();
       }
       
       private static void ConstructParameterValue(
           string vcoType, 
           object value, 
           XmlWriter xmlWriter, 
           TypeConverterContext converterContext)
       {
           // Upper-casing with the invariant culture makes the type names match regardless of
           // case.
           switch (vcoType.ToUpperInvariant())
           {
               case "STRING":
               case "TEXT":
                   xmlWriter.WriteElementString("string", value.ToString());
                   break;

               case "NUMBER":
                   xmlWriter.WriteElementString("number", value.ToString());
                   break;

               case "PATH":
                   xmlWriter.WriteElementString("path", value.ToString());
                   break;

               case "BOOLEAN":
                   // The value must be a bool, and it is written in lowercase as true or false.
                   xmlWriter.WriteElementString(
                       "boolean", (bool)value ? "true" : "false");
                   break;

               case "SECURESTRING":
                   // The value is written as its ToString text inside a secure-string element.
                   xmlWriter.WriteElementString("secure-string", value.ToString());
                   break;

               case "DATE":
                   // The value must be a DateTime, and it is written using DateFormat.
                   xmlWriter.WriteElementString(
                       "date", 
                       ((DateTime)value).ToString(DateFormat, System.Globalization.CultureInfo.InvariantCulture));
                   break;

               case "PROPERTIES":
               {
                   Dictionary<string, object> properties = (Dictionary<string, object>)value;
                   xmlWriter.WriteStartElement("properties");
                   // Each entry becomes a property element holding a key element and then a value
                   // element. The value's type comes from its runtime type through the registry,
                   // so nested dictionaries recurse. A null entry value throws at GetType.
                   foreach (var key in properties.Keys)
                   {
                       var item = properties[key];

                       xmlWriter.WriteStartElement("property");
                       xmlWriter.WriteElementString("key", key.ToString());
                       ConstructParameterValue(
                           TypeRegistry.GetVcoType(item.GetType()), 
                           item, 
                           xmlWriter,
                           converterContext);
                       xmlWriter.WriteEndElement();
                   }
                   xmlWriter.WriteEndElement();
               }
                   break;

               default:
               {
                   // Values that are already SDK objects are written as they are. Anything else
                   // needs a converter registered for vcoType, and a missing one raises
                   // VcoException with the type name in its message.
                   if (!(value is VcoSdkObject))
                   {
                       ITypeConverter typeConverter = TypeRegistry.GetConverter(vcoType);

                       if (typeConverter == null)
                       {
                           throw new VcoException(
                               string.Format(
                                   System.Globalization.CultureInfo.CurrentCulture, 
                                   VcoStrings.NotSupportedVcoType, 
                                   vcoType));
                       }

                       typeConverter.SetTypeConverterContext(converterContext);
                       value = typeConverter.ConvertToVcoType(value);
                   }

                   {
                       var vcoObject = (VcoSdkObject)value;
                       // SDK objects are written as an empty element carrying only id and type
                       // attributes, the same pair ParseJson reads back.
                       xmlWriter.WriteStartElement("sdk-object");
                       xmlWriter.WriteAttributeString(
                           "id", vcoObject.Id);
                       xmlWriter.WriteAttributeString(
                           "type", vcoObject.VcoType);
                       xmlWriter.WriteEndElement();
                   }
               }
                   break;
           }
       }
    }
}
