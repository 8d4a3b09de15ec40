/*
 * While the shared magnito_act flag is on and target is closer than 5 units, turns the object
 * toward target and moves it forward at 10 units per second.
 */
using UnityEngine;
public class magnito_zvezda : MonoBehaviour
{
    public Transform target;
    public magnito_zvezda()
    {
    }
    public virtual void Update()
    {
        if (@global.magnito_act)
        {
            if (Vector3.Distance(this.target.position, this.transform.position) < 5)
            {
                this.transform.LookAt(this.target);
                this.transform.Translate(0f, 0f, 10f * Time.deltaTime);
            }
        }
    }
    public virtual void Main()
    {
    }
}
