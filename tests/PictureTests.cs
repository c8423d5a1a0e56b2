/*
 * Opens the goods info screen with goods number and picture chosen as output items, runs the query
 * and expects rows whose 图片 values are all byte arrays, with no message collected on the way.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace CalraVia.Tests
{
    /// <summary>Output item 图片: the screen loads the goods' pictures into the rows it got.</summary>
    [Collection("ui")]
    public class PictureTests
    {
        [Fact]
        public void Rpt_GoodsInfo_PictureItemShowsTheGoodsPictures()
        {
            Form form = Ui.Open("Rpt_GoodsInfo");
            try
            {
                Ui.SetConditions(form, "popupEditE1=货号,图片");
                DataTable table = Ui.Query(form);
                Assert.True(table != null, string.Join(" / ", Ui.Messages));
                Assert.NotEmpty(table.Rows);
                // The all-rows check is handed to Ui.Pump and its boolean result is asserted, so
                // the test fails with "pictures not loaded" when that call gives false.
                Assert.True(Ui.Pump(() => table.Rows.Cast<DataRow>().All(r => r["图片"] is byte[])), "pictures not loaded");
                Assert.Empty(Ui.Messages);
            }
            finally
            {
                form.Close();
            }
        }
    }
}
