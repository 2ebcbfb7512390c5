/*
 * An empty MonoBehaviour that objects carry only as a component.
 */
using UnityEngine;

public class GUILogic : MonoBehaviour
{
}
