/// <summary>
/// Level 7 bear, the second of three predators. It sets off along its spline 10 seconds after
/// Start, dies on die 16 and ends the game when it reaches an animal.
/// </summary>
public class bear71Mov : PredatorMov<bear71Mov> {
	public bear71Mov() : base(7, 10f, 16, "attack", "walk", "4LegsDeath") {}
}
