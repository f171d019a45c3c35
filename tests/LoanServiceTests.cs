// The Loan web service through its client proxy, against the web host (web/start) and the SQL Server
// stand-in, which this test starts first so that the host uses it.
using System;
using System.Diagnostics;
using System.IO;
using localhost.webservice1;
using Xunit;

public class LoanHost : IDisposable
{
    private static string Script(string AName)
    {
        return Path.GetFullPath(Path.Combine(Path.GetDirectoryName(typeof(LoanHost).Assembly.Location), "../../../../web", AName));
    }

    private static void Run(string AName)
    {
        using (Process LProcess = Process.Start(new ProcessStartInfo(Script(AName)) { UseShellExecute = false }))
        {
            LProcess.WaitForExit();
            if (LProcess.ExitCode != 0)
                throw new InvalidOperationException(AName + " failed");
        }
    }

    public LoanHost()
    {
        SqlServerStandIn.Start();
        Run("start");
    }

    public void Dispose()
    {
        Run("stop");
    }
}

public class LoanServiceTests : IClassFixture<LoanHost>
{
    [Fact]
    public void ProxyReadsAContractAndTheServicesAnswerForAnUnknownOne()
    {
        TWebService1 LService = new TWebService1();
        Assert.Equal("合同号:2004001，借款人：张三，贷款人：中国工商银行，贷款金额：200000，贷款年限：10，年利率：5.04，月还贷款：2125.22，担保方式：房产抵押",
            LService.ContractInfo("2004001"));
        Assert.Equal("There is no row at position 0.", LService.EndContractInfo(LService.BeginContractInfo("9999999", null, null)));
        Assert.Equal("  692.41", LService.MonthlyPay(100000, 20, 5.58f));
    }
}
