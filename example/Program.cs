// Plays the game's part.
using ValleRix.Cards;

Player holder = Spawn(0, 0, 0);
Spawn(1, 5, 0.5f);
Spawn(1, -9, 0);
Spawn(1, 10, 0);
// The stub's SendMessage calls the card's non-public Start and OnDestroy through reflection.
IceBlock card = new() { parent = holder.data };
card.SendMessage("Start");
// The null-conditional call does nothing when no handler is attached to BlockAction.
holder.data.block.BlockAction?.Invoke(default);
card.SendMessage("OnDestroy");
holder.data.block.BlockAction?.Invoke(default);
// The shared list also holds the holder, so its health and slow are printed too.
foreach (Player player in PlayerManager.instance.players)
{
    System.Console.WriteLine($"{player.data.healthHandler.health} {player.data.stats.slow}");
}

Player Spawn(int teamID, float x, float slow)
{
    Player player = new() { teamID = teamID };
    player.data = new() { player = player, stats = new() { slow = slow } };
    player.transform.position = new(x, 0, 0);
    PlayerManager.instance.players.Add(player);
    return player;
}
