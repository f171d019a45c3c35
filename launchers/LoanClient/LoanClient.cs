using System;
using System.Globalization;
using localhost.webservice1;

namespace LoanClient
{
/// <summary>
/// Asks the Loan web service through its proxy, once blocking and once through Begin/End:
/// LoanClient CONTRACT MONEY PERIOD RATE, for example LoanClient HT001 100000 20 5.58.
/// </summary>
public class Program
{
    public static int Main(string[] AArgs)
    {
        if (AArgs.Length != 4)
        {
            Console.Error.WriteLine("usage: LoanClient CONTRACT MONEY PERIOD RATE");
            return 2;
        }
        int LMoney = int.Parse(AArgs[1], CultureInfo.InvariantCulture);
        int LPeriod = int.Parse(AArgs[2], CultureInfo.InvariantCulture);
        float LRate = float.Parse(AArgs[3], CultureInfo.InvariantCulture);
        TWebService1 LService = new TWebService1();
        Console.WriteLine("ContractInfo: " + LService.ContractInfo(AArgs[0]));
        Console.WriteLine("MonthlyPay: " + LService.MonthlyPay(LMoney, LPeriod, LRate));
        IAsyncResult LContract = LService.BeginContractInfo(AArgs[0], null, null);
        IAsyncResult LPay = LService.BeginMonthlyPay(LMoney, LPeriod, LRate, null, null);
        Console.WriteLine("ContractInfo (Begin/End): " + LService.EndContractInfo(LContract));
        Console.WriteLine("MonthlyPay (Begin/End): " + LService.EndMonthlyPay(LPay));
        return 0;
    }
}
}
