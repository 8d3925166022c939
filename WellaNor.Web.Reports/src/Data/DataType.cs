/*
 * Serializable enumeration of three kinds of data: String, Number and Date.
 */
using System;
using System.Xml.Serialization;

namespace WellaNor.Web.Reports.Data
{
	[Serializable()]
	public enum DataType {
	  String, Number, Date
	}
}
