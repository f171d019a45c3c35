/*
 * SOAP client proxy. Each remote operation has a synchronous method and a Begin/End pair. Every
 * one of them packs its arguments into an object array in declared order and passes it, with the
 * operation name, to the SoapHttpClientProtocol Invoke, BeginInvoke or EndInvoke methods, which
 * send the request to Url. The first element of the returned array is taken as the string result.
 * The nested metaclass offers a parameterless Create for code that builds instances through a
 * class reference.
 */
namespace localhost.webservice1
{
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Description;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [DesignerCategory("code")]
    [WebServiceBinding(Name="TWebService1Soap", Namespace="http://tempuri.org/")]
    [DebuggerStepThrough()]
    public class TWebService1 : SoapHttpClientProtocol
    {
        static TWebService1()
        {
            // Forces this namespace's Unit initialization before the proxy type is first used.
            RuntimeHelpers.RunClassConstructor(typeof(Unit).TypeHandle);
        }

        public TWebService1()
        {
            // Every new instance targets the fixed endpoint. Assign Url after construction to call
            // a different host.
            this.Url = "http://localhost/Loan/webservice1.asmx";
        }

        /// <summary>
        /// Document/literal wrapped style: the request wrapper and its children use the given
        /// namespace, and the action string is sent as the SOAPAction header.
        /// </summary>
        [SoapDocumentMethod("http://tempuri.org/ContractInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ContractInfo(string Contract)
        {
            object[] @__results;
            const string __method_name = "ContractInfo";
            object[] @__args = new object[] { Contract };
            @__results = this.Invoke(__method_name, @__args);
            // The as cast yields null instead of throwing when the first result is not a string.
            return @__results[0] as string;
        }

        public IAsyncResult BeginContractInfo(string Contract, AsyncCallback callback, object asyncState)
        {
            const string __method_name = "ContractInfo";
            object[] @__args = new object[] { Contract };
            return this.BeginInvoke(__method_name, @__args, callback, asyncState);
        }

        public string EndContractInfo(IAsyncResult asyncResult)
        {
            object[] @__results;
            // Must receive the IAsyncResult that BeginContractInfo returned. It waits for that
            // call to complete before the results are read.
            @__results = this.EndInvoke(asyncResult);
            return @__results[0] as string;
        }

        [SoapDocumentMethod("http://tempuri.org/MonthlyPay", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string MonthlyPay(int Money, int Period, float Rate)
        {
            object[] @__results;
            const string __method_name = "MonthlyPay";
            // Values are serialized by position, so this order must match the service's parameter
            // order. Rate is sent as a float.
            object[] @__args = new object[] { Money, Period, Rate };
            @__results = this.Invoke(__method_name, @__args);
            return @__results[0] as string;
        }

        public IAsyncResult BeginMonthlyPay(int Money, int Period, float Rate, AsyncCallback callback, object asyncState)
        {
            const string __method_name = "MonthlyPay";
            object[] @__args = new object[] { Money, Period, Rate };
            return this.BeginInvoke(__method_name, @__args, callback, asyncState);
        }

        public string EndMonthlyPay(IAsyncResult asyncResult)
        {
            object[] @__results;
            @__results = this.EndInvoke(asyncResult);
            return @__results[0] as string;
        }

        [CLSCompliant(false), ComVisible(false)]
        public class TWebService1_ClassProps : Elrevia.Delphi.System.TMetaClass
        {
            public static TWebService1_ClassProps Instance;

            public TWebService1_ClassProps()
            {
                this.FInstanceTypeHandle = typeof(TWebService1).TypeHandle;
            }

            static TWebService1_ClassProps()
            {
                TWebService1.TWebService1_ClassProps.Instance = new TWebService1.TWebService1_ClassProps();
                RuntimeHelpers.RunClassConstructor(typeof(TWebService1).TypeHandle);
            }

            public virtual object Create()
            {
                return new TWebService1();
            }
        }
    }
}
