/*
 * Exposes web.config appSettings values as typed static properties. The boolean and numeric
 * settings are parsed once, in the static constructor, and kept for the life of the app domain.
 * The string settings are read from configuration on every access and are null when the key is
 * absent.
 */
using System;

namespace WellaNor.Web {
  public static class AppSettings {
    private static readonly bool showConnectUsingIca;
    private static readonly bool showConnectUsingSsh;
    private static readonly int minBulkRequestSize;
    private static readonly bool attachmentRequired;

    static AppSettings() {
      // A missing or unparsable value leaves the flag false, since TryParse sets its out argument
      // to false on failure.
      bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["ShowConnectUsingIca"], out showConnectUsingIca);
      bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["ShowConnectUsingSsh"], out showConnectUsingSsh);

      int.TryParse(System.Configuration.ConfigurationManager.AppSettings["MinBulkRequestSize"], out minBulkRequestSize);
      // Values that are missing, unparsable or not positive all fall back to 5: "abc" parses as 0
      // and becomes 5, "-3" becomes 5, "12" stays 12.
      if (minBulkRequestSize <= 0) {
        minBulkRequestSize = 5;
      }

      bool.TryParse(System.Configuration.ConfigurationManager.AppSettings["AttachmentRequired"], out attachmentRequired);
    }

    public static string TestUser {
      get { return System.Configuration.ConfigurationManager.AppSettings["User"]; }
    }
    /// <summary>
    /// Two of these role keys contain spaces and must appear exactly that way in the configuration.
    /// </summary>
    public static string TestGroupAdministrator {
      get { return System.Configuration.ConfigurationManager.AppSettings["Group Administrator"]; }
    }
    public static string TestSupportUser {
      get { return System.Configuration.ConfigurationManager.AppSettings["Support"]; }
    }
    public static string TestEnterpriseAdministrator {
      get { return System.Configuration.ConfigurationManager.AppSettings["Enterprise Administrator"]; }
    }

    public static bool AttachmentRequired {
      get { return attachmentRequired; }
    }

    public static string[] SupportedAttachmentMimeTypes {
      // The key must be present, because Split is called directly on its value; entries are not
      // trimmed, so "image/png, image/jpeg" yields " image/jpeg" with a leading space.
      get { return System.Configuration.ConfigurationManager.AppSettings["SupportedAttachmentMimeTypes"].Split(','); }
    }

		public static string DefaultDatacenterUrl {
			get { return System.Configuration.ConfigurationManager.AppSettings["DefaultDatacenterUrl"]; }
		}

		public static string DefaultDatacenterUsername {
			get { return System.Configuration.ConfigurationManager.AppSettings["DefaultDatacenterUsername"]; }
		}

		public static string DefaultDatacenterPassword {
			get { return System.Configuration.ConfigurationManager.AppSettings["DefaultDatacenterPassword"]; }
		}

    public static bool ShowConnectUsingIca {
      get { return showConnectUsingIca; }
    }

    public static bool ShowConnectUsingSsh {
      get { return showConnectUsingSsh; }
    }

    public static int MinBulkRequestSize {
      get { return minBulkRequestSize; }
    }
  }
}
