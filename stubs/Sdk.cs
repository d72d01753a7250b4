// Stands in for the game's SDKs and services: device sign-in, server gifts, 360 login,
// payment, gift push and logs.
using System;
using System.Collections.Generic;
using System.Net.NetworkInformation;

public class AldeniaSDKMgr
{
    public static AldeniaSDKMgr self = new();

    public string GetUserId()
    {
        return Environment.UserName;
    }
}

public class AldeniaSDKCallback
{
    public static AldeniaSDKCallback self = new();
    public List<string> showGifts = new();
}

public class _360SDKMgr
{
    public static _360SDKMgr self = new();

    public void isLandScapeLogin(bool isAcrossScreen)
    {
        Console.WriteLine("360 login asked, landscape: " + isAcrossScreen);
    }
}

public class PaymentSDK
{
    public static PaymentSDK getInstance = new();

    public bool GetIsHaveInternet()
    {
        return NetworkInterface.GetIsNetworkAvailable();
    }

    public void SetInitOperator()
    {
        Console.WriteLine("payment operator set");
    }
}

public class Payment
{
    public static Payment self = new();

    public void ExitGame()
    {
        Console.WriteLine("exit asked");
    }
}

public enum GiftPushPageId
{
    Main
}

public class DoubleGiftBoxManager
{
    public static DoubleGiftBoxManager Instance = new();

    public void TryShow(GiftPushPageId pageId)
    {
    }
}

public class StepLoggerManager
{
    public static StepLoggerManager Instance = new();

    public void SendStep(int step)
    {
    }
}

public class LogPageManager
{
    public static LogPageManager Instance = new();

    public void Flush()
    {
    }
}
