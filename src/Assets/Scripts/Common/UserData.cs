/// <summary>
/// User data.
/// The levels of the room items the user had in the older version of the game.
/// </summary>
[System.Serializable]
public class UserData
{
	public int Lamp;
	public int Conditioner;
	public int Ventilation;
	public int ElectricShield;
	public int TV;
	public int AllPosters;
}
