using UnityEngine;

// The component on each car prefab.
public class PlayShare : MonoBehaviour { }
