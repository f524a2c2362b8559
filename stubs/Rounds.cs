// Stand-in for ROUNDS and Unity: what IceBlock.cs calls.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
using System.Reflection;
using UnityEngine;

namespace UnityEngine
{
    public class Transform { public Vector3 position; }

    public class MonoBehaviour
    {
        public Transform transform = new();
        public MonoBehaviour parent;

        /// <summary>
        /// This stub follows the parent field, unlike Unity, which searches the transform
        /// hierarchy.
        /// </summary>
        public T GetComponentInParent<T>() => this is T t ? t : parent == null ? default : parent.GetComponentInParent<T>();

        /// <summary>
        /// This stub finds only non-public methods and throws when one is missing, unlike Unity,
        /// which also reaches public ones.
        /// </summary>
        public void SendMessage(string methodName) => GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
    }

    public static class VectorExtensions
    {
        extension(Vector2 vector)
        {
            public static Vector2 up => Vector2.UnitY;
            public Vector2 normalized => Vector2.Normalize(vector);
        }
    }
}

public class Player : MonoBehaviour
{
    public int teamID;
    public CharacterData data;
}

public class CharacterData : MonoBehaviour
{
    public Player player;
    public Block block = new();
    public WeaponHandler weaponHandler = new();
    public CharacterStatModifiers stats = new();
    public HealthHandler healthHandler = new();
}

public class WeaponHandler { public Gun gun; }

public class Gun { }

public class Block { public System.Action<BlockTrigger.BlockTriggerType> BlockAction; }

public class BlockTrigger { public enum BlockTriggerType { } }

public class CharacterStatModifiers
{
    public float slow, fastSlow, slowSlow;
    public float GetSlow() => slow;
}

public class HealthHandler
{
    public float health = 100;
    public void CallTakeDamage(Vector2 damage, Vector3 position, object damagingWeapon, Player damagingPlayer) => health -= damage.Length();
}

public class CanSeeInfo { public bool canSee = true; }

public class PlayerManager
{
    public static PlayerManager instance = new();
    public System.Collections.Generic.List<Player> players = new();
    public CanSeeInfo CanSeePlayer(Vector3 position, Player player) => new();
}
