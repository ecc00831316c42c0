/*
 * Declares an empty component and a small class wrapping one double.
 */
using UnityEngine;
using UnityEngine.UI;
public class gmScript : MonoBehaviour
{
    
        
}
public class Numbers
{
    public double num;
    public Numbers(double n)
    {
        num = n;
    }

}
