namespace L4NDash {
    
    
    public partial class UcErrorMessage
    {
        
        protected global::System.Web.UI.WebControls.Panel MessagePanel;
        
        protected global::System.Web.UI.WebControls.Label laErrorText;
    }
}
