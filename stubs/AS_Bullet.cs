// Replacement for the bullet kit's bullet (not part of the game): the component that marks a bullet.
using UnityEngine;

public class AS_Bullet : MonoBehaviour
{
}
