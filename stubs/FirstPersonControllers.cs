// Stand-in for the first-person controllers: the game only switches them off.
using UnityEngine;

public class FPSInputController : MonoBehaviour {
}

public class FPSController : MonoBehaviour {
}
