// Stand-ins for two outside debug overlays that Variables adds in debug mode: a frame-rate
// counter and an on-screen log. The game calls none of their members and nothing is drawn here.
using UnityEngine;

public class HUDFPS : MonoBehaviour
{
}

public class MyLog : MonoBehaviour
{
}
