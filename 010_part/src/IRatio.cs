/// <summary>
/// Contract for putting a value in lowest terms; Rationnel implements it.
/// </summary>
internal interface IRatio {
    void Reduire();
}
