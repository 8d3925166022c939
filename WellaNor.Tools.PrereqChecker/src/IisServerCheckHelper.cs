/*
 * Checks IIS prerequisites by reading registry DWORDs through
 * CommonUtilityHelper.GetRegistryValue, sending an HTTP HEAD probe and querying
 * ApplicationHost.config. The per-site authentication checks first confirm that the Windows
 * Authentication component is registered, or, for the anonymous check, that the config file
 * exists. Each then reloads the config through LoadApplicationHostConfig, takes the first matching
 * attribute value for the given location path and compares it case-insensitively with the expected
 * text. An XmlException from loading or querying is thrown again as a new XmlException that
 * carries only the original message.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Xml;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Xml.Linq;
using System.Management;
using Microsoft.Win32;
using System.Globalization;
using Microsoft.Web.Administration;
using System.Collections;

namespace WellaNor.Tools.PrereqChecker
{
	public static class IisServerCheckHelper
	{
		#region Constants

			/// <summary>
			/// Full path to the IIS config file under the system directory's inetsrv\config folder;
			/// every config check reads this one file.
			/// </summary>
			static readonly string applicationHostConfig = string.Format(CultureInfo.InvariantCulture,
			"{0}\\{1}", Environment.SystemDirectory,
			@"inetsrv\config\ApplicationHost.config");
			/// <summary>
			/// Status and result texts that GetIisRule writes into CheckerRules.
			/// </summary>
			const string NotOK = "Not OK";
			const string OK = "OK";
			const string Installed = "Installed";
			const string NotInstalled = "Not Installed";
			#endregion


		/// <summary>
		/// Check if IIS 7 is Installed
		/// </summary>
		public static bool IsIis7Installed(string iisRootKey, string iisKeyValue)
		{
			bool returnValue = false;
			int iisInstalledValue = 0;
			// If the value can't be read as a DWORD, returnValue stays false.
			if (CommonUtilityHelper.GetRegistryValue(RegistryHive.LocalMachine, iisRootKey, iisKeyValue,
			RegistryValueKind.DWord, out iisInstalledValue))
			{
			// The value is treated as a major version, so 10 passes and 6 fails.
			if (iisInstalledValue >= 7)
			{
				returnValue = true;
			}
			}
			return returnValue;
		}

		/// <summary>
		/// Get the IIS7 Webserver running
		/// </summary>
		/// <param name="webServerUri"></param>

		public static bool IsIis7ServerRunning(Uri webServerUri)
		{
			bool returnValue = false;
			try
			{
				HttpWebRequest webRequest = WebRequest.Create(webServerUri) as HttpWebRequest;
				// HEAD asks only for headers, so the check doesn't download a page body.
				webRequest.Method = "HEAD";
				// Sends the current process identity, so a server that requires Windows
				// authentication can still answer with 200.
				webRequest.Credentials = CredentialCache.DefaultCredentials;
				// GetResponse throws WebException for error statuses such as 404 or 500, and the
				// catch below turns that into false.
				HttpWebResponse webResponse = webRequest.GetResponse() as HttpWebResponse;

				// Only 200 counts as running; any other status that doesn't throw also returns
				// false.
				if (webResponse.StatusCode == HttpStatusCode.OK)
				{
					returnValue = true;
				}
			}
			catch (WebException)
			{
				returnValue = false;
			}
			return returnValue;
		}

		/// <summary>
		/// returns IIS rule
		/// </summary>
		public static CheckerRules GetIisRule(string iis7SubcomponentRegKey, string iis7SubcomponentRegKeyName)
		{
			// The defaults assume the module is missing and are flipped only when the registry
			// says it is installed.
			string status = NotOK;
			string result = NotInstalled;
			if (IsRequiredModuleInstalled(iis7SubcomponentRegKey, iis7SubcomponentRegKeyName))
			{
			status = OK;
			result = Installed;
			}
			// The registry value name doubles as the rule name, so "WindowsAuthentication" gives
			// the description "IIS Server WindowsAuthentication Module".
			return new CheckerRules
			{
			Status = status,
			RuleName = iis7SubcomponentRegKeyName,
			RuleDescription = String.Format(CultureInfo.InvariantCulture, "IIS Server {0} Module",
			iis7SubcomponentRegKeyName),
			Result = result
			};

		}

		/// <summary>
		/// To check whether Windows Authentication:Enabled
		/// </summary>
		/// <param name="website">website</param>
		public static bool IsWindowsAuthenticationEnabled(string website)
		{
			bool returnValue = false;
			// Check the IIS component Exist and Installed
			if (!IsRequiredModuleInstalled(@"SOFTWARE\Microsoft\InetStp\Components", "WindowsAuthentication"))
			{
				return returnValue;
			}
			XDocument doc = null;
			try
			{
				doc = LoadApplicationHostConfig();
				// Pairs each top-level location element with every windowsAuthentication element
				// beneath it, keeps pairs whose path equals website exactly and case-sensitively,
				// and yields their enabled attribute.
				var matches = from el in
	  doc.Root.Elements("location").SelectMany(a => a.Descendants("system.webServer")
						.Descendants("security").Descendants("authentication").Descendants("windowsAuthentication"), (a, b) => new { a, b })
							  where el.a.Attribute("path").Value == website
							  select (string)el.b.Attribute("enabled");

				// With no matching location or no enabled attribute, FirstOrDefault gives null,
				// which never compares equal to "True", so the result is false.
				returnValue = String.Compare(matches.FirstOrDefault(), Boolean.TrueString, StringComparison.CurrentCultureIgnoreCase) == 0 ? true : false;
			}
			catch (XmlException ex)
			{
			throw new XmlException(ex.Message);
			}
			return returnValue;
		}

		/// <summary>
		/// To check that Anonymous Authentication Disabled
		/// </summary>
		/// <param name="website">website</param>
		public static bool IsAnonymousAuthenticationDisabled(string website)
		{
			bool returnValue = false;
			// Unlike the other config checks, this one checks only that the file exists and
			// doesn't look for a component in the registry.
			if (!(File.Exists(applicationHostConfig)))
			{
				return returnValue;
			}
			XDocument doc = null;
			try
			{
				doc = LoadApplicationHostConfig();
				var matches = from el in
	  doc.Root.Elements("location").SelectMany(a => a.Descendants("system.webServer")
						.Descendants("security").Descendants("authentication").Descendants("anonymousAuthentication"), (a, b) => new { a, b })
							  where el.a.Attribute("path").Value == website
							  select (string)el.b.Attribute("enabled");


				// True only when the first match reads "false" in any case; a missing attribute or
				// location gives false.
				returnValue = String.Compare(matches.FirstOrDefault(), Boolean.FalseString, StringComparison.CurrentCultureIgnoreCase) == 0 ? true : false;
			}
			catch (XmlException ex)
			{
			throw new XmlException(ex.Message);
			}
			return returnValue;
		}

		/// <summary>
		/// To check whether the provider list has Negotiate
		/// </summary>
		/// <param name="website">website</param>
		public static bool IsWindowsAuthenticationNegotiateProviderEnabled(string website)
		{
			bool returnValue = false;
			// Check the IIS component Exist and Installed
			if (!IsRequiredModuleInstalled(@"SOFTWARE\Microsoft\InetStp\Components", "WindowsAuthentication"))
			{
				return returnValue;
			}

			XDocument doc = null;
			try
			{
					doc = LoadApplicationHostConfig();
					// The where clause already requires the provider value to be exactly
					// "Negotiate", so the comparison below only tests whether any such provider
					// exists.
					var matches = from el in
	  doc.Root.Elements("location").SelectMany(a => a.Descendants("system.webServer")
						.Descendants("security").Descendants("authentication").Descendants("windowsAuthentication").Descendants("providers").Descendants("add"), (a, b) => new { a, b })
							  where ((el.a.Attribute("path").Value == website) && (el.b.Attribute("value").Value == "Negotiate"))
							  select el.b.Attribute("value").Value;

					// Null, meaning no Negotiate provider under that location, gives false.
					returnValue = String.Compare(matches.FirstOrDefault(), "Negotiate", StringComparison.CurrentCultureIgnoreCase) == 0 ? true : false;
			}
			catch (XmlException ex)
			{
			throw new XmlException(ex.Message);
			}
			return returnValue;
		}

		/// <summary>
		/// To check whether the provider list has NTLM
		/// </summary>
		/// <param name="website">website</param>
		public static bool IsWindowsAuthenticationNtlmProviderEnabled(string website)
		{
			bool returnValue = false;
			// Check the IIS component Exist and Installed
			if (!IsRequiredModuleInstalled(@"SOFTWARE\Microsoft\InetStp\Components", "WindowsAuthentication"))
			{
				return returnValue;
			}

			XDocument doc = null;
			try
			{
					doc = LoadApplicationHostConfig();
					// Same query as the Negotiate check, filtered on the exact text "NTLM".
					var matches = from el in
	  doc.Root.Elements("location").SelectMany(a => a.Descendants("system.webServer")
						.Descendants("security").Descendants("authentication").Descendants("windowsAuthentication").Descendants("providers").Descendants("add"), (a, b) => new { a, b })
							  where ((el.a.Attribute("path").Value == website) && (el.b.Attribute("value").Value == "NTLM"))
							  select el.b.Attribute("value").Value;

					returnValue = String.Compare(matches.FirstOrDefault(), "NTLM", StringComparison.CurrentCultureIgnoreCase) == 0 ? true : false;
			}
			catch (XmlException ex)
			{
			throw new XmlException(ex.Message);
			}
			return returnValue;
		}

		/// <summary>
		/// To check whether the Extended Protection:Disabled
		/// </summary>
		/// <param name="website">website</param>
		public static bool IsWindowsAuthenticationExtendedProtectionDisabled(string website)
		{
			bool returnValue = false;
			// Check the IIS component Exist and Installed
			if (!IsRequiredModuleInstalled(@"SOFTWARE\Microsoft\InetStp\Components", "WindowsAuthentication"))
			{
				return returnValue;
			}

			XDocument doc = null;
			try
			{
				doc = LoadApplicationHostConfig();
				// Descendants finds location elements at any depth, whereas the queries above look
				// only at direct children of the root.
				IEnumerable<XElement> locationElements = doc.Root.Descendants("location");
				// Collects the tokenChecking attribute of every extendedProtection element under
				// the matching locations and keeps the first one found.
				var matches = from attrib in
	  ((from el in locationElements where el.Attribute("path").Value == website select el)).Descendants("extendedProtection").Attributes()
							  where attrib.Name == "tokenChecking"
							  select attrib.Value;
				// "None" means token checking is off, which is the disabled state; no attribute
				// gives false.
				returnValue = String.Compare(matches.FirstOrDefault(), "None", StringComparison.CurrentCultureIgnoreCase) == 0 ? true : false;
			}
			catch (XmlException ex)
			{
			throw new XmlException(ex.Message);
			}
			return returnValue;
		}

		/// <summary>
		/// To check whether the Kernel-mode authentication = Checked
		/// </summary>
		/// <param name="website">website</param>
		public static bool IsWindowsAuthenticationKernelModeChecked(string website)
		{
			bool returnValue = false;
			// Check the IIS component Exist and Installed
			if (!IsRequiredModuleInstalled(@"SOFTWARE\Microsoft\InetStp\Components", "WindowsAuthentication"))
			{
				return returnValue;
			}

			XDocument doc = null;
			try
			{
				doc = LoadApplicationHostConfig();
				IEnumerable<XElement> locationElements = doc.Root.Descendants("location");
				// Reads useKernelMode from windowsAuthentication elements under the matching
				// locations.
				var matches = from attrib in
	  ((from el in locationElements where el.Attribute("path").Value == website select el)).Descendants("windowsAuthentication").Attributes()
							  where attrib.Name == "useKernelMode"
							  select attrib.Value;
				// Only the text "true", in any case, counts; a missing attribute gives false even
				// if the server default differs.
				returnValue = String.Compare(matches.FirstOrDefault(), "true", StringComparison.CurrentCultureIgnoreCase) == 0 ? true : false;
			}
			catch (XmlException ex)
			{
			throw new XmlException(ex.Message);
			}
			return returnValue;
		}

		/// <summary>
		/// To check that any module is installed. if found, returns true. Otherwise false
		/// </summary>
		static bool IsRequiredModuleInstalled(string iisRegSubcomponentsKey, string iisModuleName)
		{
			bool returnValue = false;
			int iisInstalledValue = 0;
			if (CommonUtilityHelper.GetRegistryValue(RegistryHive.LocalMachine, iisRegSubcomponentsKey, iisModuleName,
			RegistryValueKind.DWord, out iisInstalledValue))
			{
			// Only exactly 1 counts as installed; 0, 2 or an unreadable value give false.
			if (iisInstalledValue == 1)
			{
				returnValue = true;
			}
			}
			return returnValue;
		}

		/// <summary>
		/// Loads the IIS configuration without resolving DTDs or external entities
		/// </summary>
		static XDocument LoadApplicationHostConfig()
		{
			// Prohibit makes a DOCTYPE raise XmlException, which callers rethrow, and a null
			// resolver stops any external resource from being fetched.
			XmlReaderSettings settings = new XmlReaderSettings
			{
				DtdProcessing = DtdProcessing.Prohibit,
				XmlResolver = null
			};
			// The reader closes the file once the document is built, and each caller reloads the
			// file, so edits show up on the next check.
			using (XmlReader reader = XmlReader.Create(applicationHostConfig, settings))
			{
				return XDocument.Load(reader);
			}
		}
	}
}
