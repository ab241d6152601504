namespace Talsatia.Youtube
{
    /// <summary>
    /// A call with no arguments and no result, run on the UI thread through Control.Invoke.
    /// </summary>
    public delegate void SDelegate();
}
