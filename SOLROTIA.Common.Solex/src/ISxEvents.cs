namespace SOLROTIA.Common.Solex
{
    /// <summary>The i sx events.</summary>
    public interface ISxEvents
    {
        /// <summary>The Error Event.</summary>
        event Sx.OnSxError ErrorNotify;

        /// <summary>The Warning Event.</summary>
        event Sx.OnSxWarning WarningNotify;

        /// <summary>The Info Event.</summary>
        event Sx.OnSxInfo InfoNotify;

        /// <summary>The Debug Event.</summary>
        event Sx.OnSxDebug DebugNotify;
    }
}
