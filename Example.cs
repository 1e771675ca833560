// Does the engine's part: builds one pedestrian, starts it, then lets colliders enter its trigger.
using UnityEngine;

var pedestrian = new GameObject();
var moveTo = new MoveTo { Anim = new Animation() };
var body = new Rigidbody();
var collider = new Collider();
pedestrian.components = [moveTo, moveTo.Anim, body, collider, new Walker()];
moveTo.Mover = moveTo.playerRoot = pedestrian;

pedestrian.SendMessage("Start");
foreach (string tag in new[] { "Player", "CarCollider", "CarCollider" })
{
    pedestrian.SendMessage("OnTriggerEnter", new Collider { gameObject = new GameObject { tag = tag } });
    Debug.Log($"{tag}: {moveTo.Anim.enabled} {body.isKinematic} {collider.enabled}");
}

class Walker : MonoBehaviour
{
    void Stop() => Debug.Log("Walker stopped");
}
