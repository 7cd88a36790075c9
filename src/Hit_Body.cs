/*
 * Damages the hit body's Status when it has one, plays a sound at the impact point, then runs the
 * base hit handling.
 */
using UnityEngine;

public class Hit_Body : AS_BulletHiter {
    
    
    public AudioClip hitsound;
    
    public override void OnHit (RaycastHit hit, AS_Bullet bullet)
    {
        if(RootObject.GetComponent<Status>())
        {
            // The integer Random.Range excludes its upper bound, so the last argument is 0 or 1.
            RootObject.GetComponent<Status>().ApplyDamage(bullet.Damage,bullet.transform.forward * bullet.HitForce,Random.Range(0,2));
        }
        AddAudio(hit.point);
        base.OnHit (hit, bullet);

    }
}
