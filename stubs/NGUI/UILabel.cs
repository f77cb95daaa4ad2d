// Stand-in for NGUI's UILabel: it holds its text.
using UnityEngine;

public class UILabel : MonoBehaviour
{
	public string text;
}
