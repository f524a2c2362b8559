/*
 * Hits nearby enemies whenever the owning character blocks. Start reads the player and block from
 * the parent CharacterData and subscribes OnBlock to the block event, and OnDestroy removes that
 * subscription. Each block checks enemies on other teams that the player can see.
 */
using System.Linq;
using UnityEngine;

namespace ValleRix.Cards
{
    public class IceBlock : MonoBehaviour
    {
        private Player player;
        private Block block;
        private Gun gun;
        private void Start()
        {
            CharacterData data = this.GetComponentInParent<CharacterData>();
            player = data.player;
            block = data.block;
            gun = data.weaponHandler.gun;
            this.block.BlockAction += this.OnBlock;
        }

        private void OnBlock(BlockTrigger.BlockTriggerType blockTrigger)
        {
            // Enemies out of line of sight are filtered out before the distance test.
            foreach (Player enemyPlayer in PlayerManager.instance.players.Where(p => p.teamID != this.player.teamID && PlayerManager.instance.CanSeePlayer(this.player.transform.position, p).canSee))
            {
                if (Vector3.Distance(this.player.transform.position, enemyPlayer.transform.position) < 10d)
                {
                    // A slowed enemy takes 30 instead of 10, and zeroing all three slow fields
                    // ends the slow, so the bonus is consumed.
                    if (enemyPlayer.data.stats.GetSlow() != 0f)
                    {
                        enemyPlayer.data.healthHandler.CallTakeDamage(Vector2.up.normalized * 30f, enemyPlayer.transform.position, null, this.player);
                        enemyPlayer.data.stats.slow = 0f;
                        enemyPlayer.data.stats.fastSlow = 0f;
                        enemyPlayer.data.stats.slowSlow = 0f;
                    }
                    else
                    {
                        enemyPlayer.data.healthHandler.CallTakeDamage(Vector2.up.normalized * 10f, enemyPlayer.transform.position, null, this.player);
                    }
                }
            }
        }

        void OnDestroy()
        {
            this.block.BlockAction -= this.OnBlock;
        }
    }
}
