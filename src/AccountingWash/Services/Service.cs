namespace AccountingWash.Services
{
    using System.ServiceModel;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://client.ishop.mw.ru/", ConfigurationName="Services.IShopClientWS")]
    public interface IShopClientWS
    {
        [OperationContractAttribute(Action="http://client.ishop.mw.ru/IShopClientWS/updateBill", ReplyAction="http://client.ishop.mw.ru/IShopClientWS/updateBillResponse")]
        int updateBill(string login, string password, string txn, int status);
        
        [OperationContractAttribute(Action="http://client.ishop.mw.ru/IShopClientWS/updateBillExt", ReplyAction="http://client.ishop.mw.ru/IShopClientWS/updateBillExtResponse")]
        int updateBillExt(string login, string password, string txn, int status, Param[] @params);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [ServiceContractAttribute(Namespace="http://www.vendor-service.example/", ConfigurationName="Services.IProgramWS")]
    public interface IProgramWS
    {
        [OperationContractAttribute(Action="http://www.vendor-service.example/IProgramWS/activate", ReplyAction="http://www.vendor-service.example/IProgramWS/activateResponse")]
        int activate(programInfo request);
        
        [OperationContractAttribute(Action="http://www.vendor-service.example/IProgramWS/error", ReplyAction="http://www.vendor-service.example/IProgramWS/errorResponse")]
        int error(errorInfo request);
        
        [OperationContractAttribute(Action="http://www.vendor-service.example/IProgramWS/import", ReplyAction="http://www.vendor-service.example/IProgramWS/importResponse")]
        int import(taskInfo request, ref string id);
        
        [OperationContractAttribute(Action="http://www.vendor-service.example/IProgramWS/remove", ReplyAction="http://www.vendor-service.example/IProgramWS/removeResponse")]
        int remove(string id, string app);
    }

}
