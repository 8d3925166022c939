/*
 * Builds XML API request objects, posts them to a management endpoint over HTTP and turns error
 * replies into exceptions. The static CreateRequestContent overloads fill in the cookie, the
 * hierarchy flag and the query fields, and the caller hands the result to SendRequest. SendRequest
 * merges the built-in known types with any extra ones and calls the WebRequest extension. That
 * extension serializes through a cached XmlSerializer, strips the xsi and xsd declarations and
 * xsi:type attributes, posts the body and loads the reply. SendRequest then checks the reply for
 * an empty outConfig or an errorDescr attribute before returning it, and Deserialize maps reply
 * nodes back to typed objects.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net;
using System.Net.Security;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using System.IO;
using WellaNor.Helpers.Xml;
using WellaNor.UcsModel.Interface.Result;
using System.Security.Cryptography.X509Certificates;

namespace WellaNor.UcsModel.Interface
{
	/// <summary>
	/// An instance holds only the endpoint address, and the session cookie is passed into each
	/// request, so one instance can serve many sessions on the same host.
	/// </summary>
	public class UcsRequest
	{

		//Intentionally made these Type[]... if consumers are making subclasses, they need to know they have to
		//add their types to the list if they want to use Cisco types...
		private static Type[] knownInputTypes = new Type[] {
			typeof(eqFilter), typeof(filterFilter),
			typeof(lsServer), typeof(lsPower), typeof(orgOrg),
			typeof(computePool), typeof(computePooledSlot)
		};

		public UcsRequest(Uri webUri)
		{
			EndpointUri = new Uri(webUri, UcsmEndpoint);
		}

		public Uri EndpointUri { get; set; }

		/// <summary>
		/// Under the xsd Specified pattern, classIdSpecified must be true or XmlSerializer leaves
		/// classId out of the XML.
		/// </summary>
		public static configResolveClass CreateRequestContent(string cookie, namingClassId objectQuery)
		{
			return new configResolveClass
			{
				classId = objectQuery,
				classIdSpecified = true,
				cookie = cookie,
				inHierarchical = False
			};
		}

		/// <summary>
		/// Reuses the plain class query and wraps the filter as the abstractFilter of a
		/// filterFilter.
		/// </summary>
		public static configResolveClass CreateRequestContent(string cookie, namingClassId objectQuery, eqFilter filter)
		{
			var instance = CreateRequestContent(cookie, objectQuery);

			instance.inFilter = new filterFilter
			{
				abstractFilter = filter
			};

			return instance;
		}

		/// <summary>
		/// classIdSpecified stays false, so no classId is written and the children of parentDN are
		/// not narrowed by class.
		/// </summary>
		public static configResolveChildren CreateRequestContent(string cookie, string parentDN)
		{
			return new configResolveChildren
			{
				cookie = cookie,
				inHierarchical = False,
				inDn = parentDN
			};
		}

		public static configResolveChildren CreateRequestContent(string cookie, string parentDN, namingClassId objectQuery)
		{
			return new configResolveChildren
			{
				classId = objectQuery,
				classIdSpecified = true,
				cookie = cookie,
				inHierarchical = False,
				inDn = parentDN
			};
		}

		public static configResolveChildren CreateRequestContent(string cookie, string parentDN, namingClassId objectQuery, eqFilter filter)
		{
			var instance = CreateRequestContent(cookie, parentDN, objectQuery);

			instance.inFilter = new filterFilter
			{
				abstractFilter = filter
			};

			return instance;
		}

		public static configConfMo CreateRequestContent(string cookie, string parentDN, configConfig action)
		{
			return new configConfMo
			{
				dn = parentDN,
				cookie = cookie,
				inHierarchical = False,
				inConfig = action
			};
		}

		/// <summary>
		/// Wraps the single pair in a one-element configMap, and unlike the other builders it sets
		/// inHierarchical to true.
		/// </summary>
		public static configConfMos CreateRequestContent(string cookie, configMapPair key)
		{
			return new configConfMos
			{
				cookie = cookie,
				inHierarchical = True,
				inConfigs = new configMap { pair = new configMapPair[] { key } }
			};
		}

		public static lsInstantiateTemplate CreateRequestContent(
			string cookie,
			string templateDN,
			string orgDN,
			string profileName
		)
		{
			return new lsInstantiateTemplate
			{
				cookie = cookie,
				dn = templateDN,
				inTargetOrg = orgDN,
				inServerName = profileName,
				inHierarchical = False
			};
		}

		/// <summary>
		/// Reads from doc.Root, so a document with no root element throws here rather than yielding
		/// a default.
		/// </summary>
		public static T Deserialize<T>(XDocument doc)
		{
			var serializer = new XmlSerializer(typeof(T));
			using (var reader = doc.Root.CreateReader())
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		/// <summary>
		/// Takes any node, so a caller can deserialize one child element of a larger reply.
		/// </summary>
		public static T Deserialize<T>(XNode elm)
		{
			var serializer = new XmlSerializer(typeof(T));
			using (var reader = elm.CreateReader())
			{
				return (T)serializer.Deserialize(reader);
			}
		}

		public XDocument SendRequest<T>(T requestContent)
		{
			// An empty extra list means only knownInputTypes is used.
			return SendRequest(requestContent, new Type[0]);
		}

		public XDocument SendRequest<T>(T requestContent, Type[] knownTypes)
		{
			var webRequest = WebRequest.Create(EndpointUri);

			// Built-in types come first and caller types follow, and Distinct drops repeats, so
			// the same inputs always give the same serializer cache key.
			var response = webRequest.SendRequest(requestContent, knownInputTypes.Concat(knownTypes).Distinct().ToArray());
            // The request is serialized again only so that its XML can appear in the exception
            // message.
            if (response == null)
            {
                using (StringWriter requestWriter = new StringWriter(CultureInfo.InvariantCulture))
                {
                    XmlSerializer serializer = WebRequestExtensions.GetSerializer(typeof(T), knownInputTypes);
                    serializer.Serialize(requestWriter, requestContent);
                    throw new SecureInvalidOperationException(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            InterfaceStrings.UcsFailedRequest,
                            requestWriter.ToString(),
                            EndpointUri));
                }
            }
            // An outConfig element with no children is treated as a request for an object that
            // does not exist, and the Count check guarantees FirstOrDefault is not null.
            if (response.Descendants(OutConfig).Count() > 0 && response.Descendants(OutConfig).FirstOrDefault().Elements().Count() == 0)
            {
                using (StringWriter requestWriter = new StringWriter(CultureInfo.InvariantCulture))
                {
                    XmlSerializer serializer = WebRequestExtensions.GetSerializer(typeof(T), knownInputTypes);
                    serializer.Serialize(requestWriter, requestContent);
                    throw new SecureInvalidOperationException(
                        string.Format(
                            CultureInfo.InvariantCulture,
                            InterfaceStrings.UcsNonExistentObjectRequest,
                            EndpointUri,
                            requestWriter.ToString()));
                }
            }

			// An errorDescr attribute on the reply root marks failure, and the presence of
			// errorCode chooses between the two message formats.
			var errorDescription = response.Root.Attributes().Where(a => a.Name == ErrorDescription).FirstOrDefault();
			if (errorDescription != null)
			{
				using (StringWriter requestWriter = new StringWriter(CultureInfo.InvariantCulture))
				{
					XmlSerializer serializer = WebRequestExtensions.GetSerializer(typeof(T), knownInputTypes);
					serializer.Serialize(requestWriter, requestContent);
					var errorCode = response.Root.Attributes().Where(a => a.Name == ErrorCode).FirstOrDefault();
					if (errorCode != null)
					{
						throw new SecureInvalidOperationException(
							string.Format(
								CultureInfo.InvariantCulture,
								InterfaceStrings.UcsErrorRequestWithCode,
								EndpointUri,
								errorCode.Value,
								errorDescription.Value,
                                requestWriter.ToString()));
					}
					else
					{
						throw new SecureInvalidOperationException(
							string.Format(
								CultureInfo.InvariantCulture,
								InterfaceStrings.UcsErrorRequestWithoutCode,
								EndpointUri,
								errorDescription.Value,
                                requestWriter.ToString()));
					}
				}
			}

			return response;
		}

		/// <summary>
		/// Names of the reply attribute and element checked in SendRequest.
		/// </summary>
		private const string ErrorCode = "errorCode";
		private const string ErrorDescription = "errorDescr";
		private const string OutConfig = "outConfig";

		/// <summary>
		/// Boolean request fields are typed as strings, so these literals are assigned directly.
		/// </summary>
		private const string False = "false";
		private const string True = "true";
		private const string UcsmEndpoint = "nuova";
	}

	public static class WebRequestExtensions
	{
		/// <summary>
		/// Keyed by the assembly-qualified names of the root type and its extra types, joined with
		/// semicolons.
		/// </summary>
		private static readonly ConcurrentDictionary<string, XmlSerializer> Serializers = new ConcurrentDictionary<string, XmlSerializer>();

		/// <summary>
		/// The framework caches no serializer built with extra types and generates a new assembly for
		/// each one, so one serializer is kept for each type list.
		/// </summary>
		internal static XmlSerializer GetSerializer(Type type, Type[] knownTypes)
		{
			// For type T with extras [A, B] the key is T;A;B, while [B, A] gives a separate entry.
			// Under a race GetOrAdd may build more than one serializer, but only one is stored.
			string key = string.Join(";", new[] { type }.Concat(knownTypes).Select(t => t.AssemblyQualifiedName));
			return Serializers.GetOrAdd(key, k => new XmlSerializer(type, knownTypes));
		}

		public static XDocument SendRequest<TRequest>(this WebRequest webRequest, TRequest request, Type[] knownTypes)
		{
			var httpRequest = webRequest as HttpWebRequest;
			// For HTTPS the per-request callback accepts the certificate only when SslPolicyErrors
			// is None, so any chain or name error fails the call.
			if (httpRequest != null && webRequest.RequestUri.Scheme == Uri.UriSchemeHttps)
			{
				httpRequest.ServerCertificateValidationCallback = (
					Object o,
					X509Certificate c,
					X509Chain d,
					SslPolicyErrors e
				) => e == SslPolicyErrors.None;
			}
			webRequest.Method = "POST";

			XmlSerializer serializer = GetSerializer(typeof(TRequest), knownTypes);

			//Clean off the xsd and xsi namespaces since the UCSM WSDL parser does not like the namespaces
			XDocument wrapper = new XDocument();
			// Serializing into an XDocument lets attributes be edited before sending, and the
			// writer must be disposed so the document is complete before Root is read.
			using (XmlWriter inner = wrapper.CreateWriter())
			{
				serializer.Serialize(inner, request);
			}

			//Strip out xmlns:xsd and xmlns:xsi
			var xsiNamespace = wrapper.Root.Attributes().FirstOrDefault(a => a.Name == @"{http://www.w3.org/2000/xmlns/}xsi");
			if (xsiNamespace != null)
			{
				xsiNamespace.Remove();
			}
			var xsdNamespace = wrapper.Root.Attributes().FirstOrDefault(a => a.Name == @"{http://www.w3.org/2000/xmlns/}xsd");
			if (xsdNamespace != null)
			{
				xsdNamespace.Remove();
			}

			//Strip out any xsi type attributes (and use that name to call the element)
			foreach (var obj in wrapper.Root.Descendants())
			{
				// Only descendants are scanned, not the root. An xsi:type matching a known type's
				// simple Name is removed and the element renamed, so <abstractFilter
				// xsi:type="eqFilter"> becomes <eqFilter> unless eqFilter's XmlRoot gives another
				// element name. Unmatched xsi:type values are left as they are.
				var type = obj.Attributes().Where(a => a.Name == @"{http://www.w3.org/2001/XMLSchema-instance}type").FirstOrDefault();
				if (type != null)
				{
					var removeType = knownTypes.Where(t => t.Name == type.Value).FirstOrDefault();
					if (removeType != null)
					{
						type.Remove();

						var roots = removeType.GetCustomAttributes(typeof(XmlRootAttribute), false);
						if (roots != null)
						{
							var root = roots.FirstOrDefault() as XmlRootAttribute;
							if (root != null && String.IsNullOrEmpty(root.ElementName) == false)
							{
								obj.Name = root.ElementName;
								// Skips the fallback rename to the class name.
								continue;
							}
						}

						obj.Name = removeType.Name;
					}
				}
			}

			using (Stream requestStream = webRequest.GetRequestStream())
			{
				// Disposing the writer closes the request stream, which must happen before
				// GetResponse sends the request. GetResponse throws WebException on an error HTTP
				// status.
				using (StreamWriter writer = new StreamWriter(requestStream))
				{
					wrapper.Save(writer);
				}
				using (WebResponse response = webRequest.GetResponse())
				{
					using (Stream responseStream = response.GetResponseStream())
					{
						using (StreamReader reader = new StreamReader(responseStream))
						{
							// The reply is loaded fully before the response streams are disposed.
							return XDocument.Load(reader);
						}
					}
				}
			}
		}
	}
}
