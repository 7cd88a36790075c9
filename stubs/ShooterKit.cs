// Stand-in for the shooter kit's bullet, bullet hitter and health status: only the members that
// src/ and example/ call.
using UnityEngine;

public class AS_Bullet : MonoBehaviour {
	public int Damage;
	public float HitForce;
}

public class AS_BulletHiter : MonoBehaviour {
	public GameObject RootObject;
	public AudioClip Sound;

	// The hit ends the bullet.
	public virtual void OnHit(RaycastHit hit, AS_Bullet bullet) {
		Destroy(bullet.gameObject);
	}

	public void AddAudio(Vector3 point) {
		AudioSource.PlayClipAtPoint(Sound, point);
	}
}

public class Status : MonoBehaviour {
	public int health = 100;

	public void ApplyDamage(int damage, Vector3 force, int hitType) {
		health -= damage;
		print(name + " takes " + damage + " damage, force " + force + ", hit " + hitType + ": " + health + " health left");
		if (health <= 0) {
			print(name + " dies");
			Destroy(gameObject);
		}
	}
}
