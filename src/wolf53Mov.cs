/// <summary>
/// Level 5 wolf, the third of three predators. It sets off along its spline 15 seconds after
/// Start, dies on die 14 and ends the game when it reaches an animal.
/// </summary>
public class wolf53Mov : PredatorMov<wolf53Mov> {
	public wolf53Mov() : base(5, 15f, 14, "standBite") {}
}
