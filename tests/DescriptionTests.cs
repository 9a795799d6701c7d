/*
 * Checks that the localized description on Caption resolves to the expected text, both through the
 * property descriptor and through the attribute fetched by type.
 */
using System.ComponentModel;
using DevExpress.Design.UI;
using Xunit;

public class DescriptionTests {
    [DevExpressDocsLocalizedDescription("Caption")]
    public string Caption { get; set; }
    [Fact]
    public void ReadsTextUnderKeyOnce() {
        var text = "The text shown in the title bar.";
        var pd = TypeDescriptor.GetProperties(this)["Caption"];
        Assert.Equal(text, pd.Description);
        // Looking the attribute up by DescriptionAttribute's type confirms the stored attribute
        // carries the same text.
        var attr = (DescriptionAttribute)pd.Attributes[typeof(DescriptionAttribute)];
        Assert.Equal(text, attr.Description);
    }
}
