namespace tugasazure {
    
    
    public partial class ViewSwitcher {
    }
}
