namespace L4NDash {
    
    
    public partial class UcHelp
    {
        

        protected global::System.Web.UI.WebControls.Panel HelpPanel;

        protected global::System.Web.UI.WebControls.Label laText1;

        protected global::System.Web.UI.WebControls.Label laText2;
    }
}
