namespace L4NDash {
    
    
    public partial class UcFooting
    {
        
        protected global::System.Web.UI.WebControls.Label laUserId;
        
        protected global::System.Web.UI.WebControls.Label laCopyright;
        
        protected global::System.Web.UI.WebControls.Label laLicense;
    }
}
