/*
 * Loads report definitions, style sheets and the data dictionary from XML files in the
 * application's "DataDirectory" folder using XmlSerializer. ReadReportTemplate deserializes a
 * Report and, when it names a style sheet, fills its Styles from ReadStyleSheet, which in turn
 * pulls in imported sheets.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using System.Collections.Generic;
using WellaNor.Web.Reports.Data;
using WellaNor.Web.Reports.Model;

namespace WellaNor.Web.Reports.ReportEngine
{
	public class ReportTemplateReader
	{
		public ReportTemplateReader ()
		{
		}
		
		public static Report ReadReportTemplate(string template) {
		  string desktop = (string) AppDomain.CurrentDomain.GetData("DataDirectory");
		  // A template name such as "Sales" maps to DataDirectory + "\Sales.xml"; the name is used
		  // without checks.
		  string path = desktop + "\\" + template + ".xml";
			TextReader reader = new StreamReader(path);
      XmlSerializer serializer = new XmlSerializer(typeof(Report));			
			Report res = (Report) serializer.Deserialize(reader);
			reader.Close();
			if (!string.IsNullOrEmpty(res.StyleSheet)) {
				res.Styles = ReadStyleSheet(res.StyleSheet);
			}
			return res;
		}		
		
		public static List<StyleDef> ReadStyleSheet(string stylesheet) {
		  string desktop = (string) AppDomain.CurrentDomain.GetData("DataDirectory");
		  string path = desktop + "\\" + stylesheet + ".xml";
			TextReader reader = new StreamReader(path);
      XmlSerializer serializer = new XmlSerializer(typeof(StyleSheet));			
			StyleSheet res = (StyleSheet) serializer.Deserialize(reader);
			reader.Close();
			// Imports are read recursively, depth first, and their styles are appended after this
			// sheet's own styles.
			foreach (string imprt in res.Imports) {
				List<StyleDef> importStyles = ReadStyleSheet(imprt);
				res.Styles.AddRange(importStyles);
			}
			return res.Styles;
		}		
		
		public static DataDictionary ReadDataDictionary() {
		  string desktop = (string) AppDomain.CurrentDomain.GetData("DataDirectory");
		  // The data dictionary always comes from one fixed file name.
		  string path = desktop + "\\DataDictionary.xml";
			TextReader reader = new StreamReader(path);
      XmlSerializer serializer = new XmlSerializer(typeof(DataDictionary));			
			DataDictionary res = (DataDictionary) serializer.Deserialize(reader);
			reader.Close();
			return res;
		}				
	}
}
