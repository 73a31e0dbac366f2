// Stand-ins for outside namespaces that the game's scripts name in `using` lines and call nothing of.
// Compiled into the game's assembly: an empty namespace only exists in the assembly that declares it.
namespace UnityEngine.SceneManagement { }
namespace DarkTonic.MasterAudio { }
namespace UnityStandardAssets.CrossPlatformInput { }
namespace pseudoSinCos { }
