using DeLib;

/// <summary>Reads and clears the error of the last DELIB call.</summary>
public static class DELIB_UTILITIES
{
    public delegate void CallbackFunctionLog(string text);

    /// <summary>When the last DELIB call failed, passes its message to log, clears the error and
    /// returns true.</summary>
    public static bool IsErrorLog(CallbackFunctionLog log)
    {
        uint code = DeLibNET.DapiGetLastError();
        if (code == 0) return false;
        string text = DeLibNET.DapiGetLastErrorText();
        DeLibNET.DapiClearLastError();
        log("DELIB error " + code + ": " + text);
        return true;
    }

    public static bool IsError()
    {
        return IsErrorLog(delegate { });
    }
}
