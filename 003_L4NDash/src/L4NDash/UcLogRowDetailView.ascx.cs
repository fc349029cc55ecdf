namespace L4NDash {
    
    
    public partial class UcLogRowDetailView
    {
        
        protected global::System.Web.UI.WebControls.Table TableDetail;
    }
}
