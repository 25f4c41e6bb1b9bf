// Plain stand-in for the Firebase Unity SDK, which can't be had here: the menu imports it and calls nothing.
namespace Firebase.Analytics
{
}
