/*
 * Declares an int set that inherits all its behaviour from SetOf<int>.
 */
namespace ensgeneric
{
    class setOfInt : SetOf<int>
    {
    }
}
