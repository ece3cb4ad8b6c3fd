using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using dalveLix.CommonLibs;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using ParameterHelper;
using Xunit;

namespace Plugin.ParameterSetting.Tests
{
    public class ProductsTests
    {
        private const string ProductFile = @".\Config\ProductionSetting\product.setting";

        [Fact]
        public void P1_Open_ListsSavedProducts()
        {
            using (var ws = new Workspace())
            {
                Xml_Serializer.serialize_to_xml(ws.PathOf(ProductFile), new List<Product> { new Product { ID = "1", Name = "A1" }, new Product { ID = "2", Name = "B2" } });
                Form screen = ws.Open("Products", "ST01");
                Assert.Equal(new[] { "A1", "B2" }, Ui.Texts(Ui.Get<ListBoxAdv>(screen, "ListProducts")));
                Assert.Empty(ws.Messages);
            }
        }

        [Fact]
        public void P2_NewProduct_IsSavedAndListed()
        {
            using (var ws = new Workspace())
            {
                Form screen = ws.Open("Products", "ST01");
                ws.Expect(Ui.Dialog<Form_NewProduct>(d => { Ui.Get<TextBoxX>(d, "TBProduct").Text = "N1"; Ui.Click(d, "BtnOK"); }));
                ws.Do(() => Ui.Click(screen, "BtnNewDO"));
                Assert.Equal(new[] { "N1" }, Ui.Texts(Ui.Get<ListBoxAdv>(screen, "ListProducts")));
                Assert.Equal("N1", Xml_Serializer.deserialize_from_xml<List<Product>>(ws.PathOf(ProductFile))[0].Name);
            }
        }
    }
}
