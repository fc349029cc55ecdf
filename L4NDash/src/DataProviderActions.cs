namespace L4NDash
{
    /// <summary>
    /// Actions a data provider may support, see IDataProvider.IsSupported
    /// </summary>
    public enum DataProviderActions
    {
        None = 0,
        OneWay = 1,
        ActionNone = None,
        ActionFetchData = OneWay,
        GetLogItems,
        GetLatestLogItems,
        Delete
    }
}
