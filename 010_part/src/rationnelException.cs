/// <summary>
/// Exception raised by Rationnel for a zero denominator, either in Reduire or in the Denom setter.
/// </summary>
internal class rationnelException : System.Exception {
    public rationnelException(string mess) : base(mess) {
    }
}
