/*
 * Panel components for the start menu; only Roles has behaviour, which shows one of its role
 * objects chosen at random.
 */
using UnityEngine;

namespace Start
{
    public class SelectRolePanel : MonoBehaviour
    {
        public Roles roles;
    }

    public class Roles : MonoBehaviour
    {
        public Transform[] roleObjects;

        public void SetRandomRole()
        {
            // Next(Length) picks an index from 0 to Length-1; an empty array throws.
            roleObjects[new System.Random().Next(roleObjects.Length)].gameObject.SetActive(true);
        }
    }

    public class OnlinePackPanel : MonoBehaviour
    {
    }

    public class Mail : MonoBehaviour
    {
    }

    public class ButtonClick : MonoBehaviour
    {
    }
}
