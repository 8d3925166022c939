using System;
using System.Collections.Specialized;
using System.Web.UI;
using WellaNor.Web.Controls;
using Xunit;

public class DateTimeEditTests
{
    [Fact]
    public void ADateSetAfterNoneIsKeptAndAClearedDateIsRefused()
    {
        var edit = new DateTimeEdit();
        var date = new DateTime(2027, 3, 5, 14, 0, 0);
        // A date set after null must be kept, not lost to the earlier empty value.
        edit.Date = null;
        edit.Date = date;
        Assert.Equal(date, edit.Date);

        // Both inputs are posted empty. LoadPostData reports no change, and the earlier date
        // stays.
        var posted = new NameValueCollection { { edit.Controls[0].UniqueID, "" }, { edit.Controls[1].UniqueID, "" } };
        Assert.False(((IPostBackDataHandler)edit).LoadPostData(edit.UniqueID, posted));
        Assert.Equal(date, edit.Date);
    }
}
