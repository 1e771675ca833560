/*
 * Walks the character with an animation until a trigger tagged "CarCollider" is first entered,
 * then stops Mover and switches the body to ragdoll physics.
 */
using UnityEngine;

public class MoveTo : MonoBehaviour {

    public Transform Destination;
    public Animation Anim;
    public Vector3 BasePos;
    public GameObject Mover;

    public GameObject playerRoot;


    /// <summary>
    /// Set on the first car hit so later hits are ignored.
    /// </summary>
    public bool IsDead;

    
    // Use this for initialization
    void Start () {

        BasePos = transform.position;
        Anim.Play("maleWalk");

        // Starts animated: kinematic rigidbodies and disabled child colliders.
        Doll(true);
    }
    

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.tag == "CarCollider" && !IsDead)
        {
            IsDead = true;
            Mover.SendMessage("Stop");
            Doll(false);
        }
    }

    /// <summary>
    /// True gives animation control; false hands the body to physics with colliders enabled.
    /// </summary>
    private void Doll(bool mode)
    {
        Debug.Log("Enabling RagDoll" + mode);
        Anim.enabled = mode;

        Component[] rigidbodies = playerRoot.GetComponentsInChildren(typeof(Rigidbody));
        foreach (Rigidbody rigidbody in rigidbodies)
            rigidbody.isKinematic = mode;

        Component[] colliders = playerRoot.GetComponentsInChildren(typeof(Collider));
        foreach (Collider collider in colliders)
            collider.enabled = !mode;
    }

}
