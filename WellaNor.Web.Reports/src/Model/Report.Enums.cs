/*
 * Serializable enumerations of the report model's choices for combining, ordering, comparison,
 * alignment, filter kind and section kind. XmlSerializer writes enum members by name, so renaming
 * one changes the XML text a template must use.
 */
using System;
using System.Xml.Serialization;
using WellaNor.Web.Reports.Data;

namespace WellaNor.Web.Reports.Model
{
  [Serializable()]
  public enum CombineType {
    And, Or
  }
	
  [Serializable()]
  public enum OrderByType {
    Asc, Desc
  }
	
  [Serializable()]
  public enum ComparisonType {
    Equal, NotEqual, GreaterThan, GreaterThanEqual, LessThan, LessThanEqual, Like
  }
	
  [Serializable()]
  public enum AlignType {
    None, LeftBottom, TopRight, NoAlign
  }
  
  [Serializable()]
  public enum FilterType {
    TextFilter, OneOfAllFilter, OneOfFilter, ManyOfFilter, ManyOfAllFilter, DateFilter, AutoCompleteFilter
  }
  
  [Serializable()]
  public enum SectionType {
    ReportHeader, ReportFooter, PageHeader, PageFooter, Detail
  }
}
