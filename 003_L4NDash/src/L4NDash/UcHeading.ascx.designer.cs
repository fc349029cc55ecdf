namespace L4NDash
{

public partial class UcHeading
{
    protected global::System.Web.UI.WebControls.Image LogoImage;

    protected global::System.Web.UI.WebControls.Label laVersion;
}

}
