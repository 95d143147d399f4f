// Stand-in for the GUIX toolkit's EventData (GUIX): what an element's events carry besides the sender (the game reads nothing of it).
namespace GUIX
{
    public class EventData { }
}
