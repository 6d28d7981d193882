// Stand-in for NGUI's UILabel: HeaderItem only holds one.
using UnityEngine;

public class UILabel : MonoBehaviour {
}
