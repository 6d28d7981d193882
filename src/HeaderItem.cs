/*
 * Holds a reference to the label used to display a header's text.
 */
using UnityEngine;

public class HeaderItem : MonoBehaviour {

	public UILabel headerText;

}
