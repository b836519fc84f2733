// Stand-in for the Unity engine, the host of the CriWare scripts: they import its namespace and
// call nothing of it.
namespace UnityEngine
{
}
