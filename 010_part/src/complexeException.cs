/// <summary>
/// Exception raised by Complexe when a rationnelException occurs while building or combining its
/// parts.
/// </summary>
internal class complexeException : System.Exception {
    public complexeException(string mess) : base(mess) {
    }
}
