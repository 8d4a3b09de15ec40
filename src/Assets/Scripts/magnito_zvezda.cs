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
            if (Vector3.Distance(this.target.position, ((Component)this).transform.position) < 5)
            {
                ((Component)this).transform.LookAt(this.target);
                ((Component)this).transform.Translate((float)0, (float)0, ((float)10) * Time.deltaTime);
            }
        }
    }
    public virtual void Main()
    {
    }
}
