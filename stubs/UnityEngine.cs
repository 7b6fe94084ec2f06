// Stand-in for the Unity engine: only the members this project calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public struct Vector3
    {
        public float x, y;
    }

    public struct Ray
    {
        public Vector3 origin;
    }

    public struct RaycastHit
    {
        public Collider collider;
    }

    public class GameObject
    {
        public string name;
        public bool activeSelf = true;

        public GameObject(string name)
        {
            this.name = name;
        }

        public void SetActive(bool value)
        {
            activeSelf = value;
        }
    }

    public class Component
    {
        public GameObject gameObject;

        public void SendMessage(string methodName)
        {
            GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
        }
    }

    public class MonoBehaviour : Component
    {
    }

    public class Collider : Component
    {
        public Vector3 center;
    }

    public class Camera
    {
        public static Camera main = new Camera();

        public Ray ScreenPointToRay(Vector3 position)
        {
            return new Ray { origin = position };
        }
    }

    public static class Input
    {
        public static Vector3 mousePosition;
    }

    public static class Physics
    {
        public static List<Collider> colliders = new List<Collider>();

        /// <summary>
        /// Unlike Unity, which casts the ray through 3D space, this stub returns the first active
        /// collider in list order whose centre lies within 0.5 of the ray origin in x and y.
        /// </summary>
        public static bool Raycast(Ray ray, out RaycastHit hit)
        {
            hit = new RaycastHit();
            foreach (Collider collider in colliders)
            {
                if (collider.gameObject.activeSelf
                    && Math.Abs(ray.origin.x - collider.center.x) < 0.5f
                    && Math.Abs(ray.origin.y - collider.center.y) < 0.5f)
                {
                    hit.collider = collider;
                    return true;
                }
            }
            return false;
        }
    }
}
