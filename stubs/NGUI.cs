// Stand-in for the NGUI kit; a click is an OnClick message.
using UnityEngine;

public class UILabel : MonoBehaviour { public string text; }
public class UIButton : MonoBehaviour {}
