/*
 * Pairs a particle GameObject with a percentage, and reports or switches on its active state.
 */
using UnityEngine;

[System.Serializable]
public class DamageParticles {
    public GameObject particle;
    public float percentage;


    public bool IsActive {
        get { return particle.activeInHierarchy; }
    }

    public void Enable() {
         particle.SetActive(true);
    }
    
}
