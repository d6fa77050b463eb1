/// <summary>
/// Level 5 wolf, the second of three predators. It sets off along its spline 10 seconds after
/// Start, dies on die 13 and ends the game when it reaches an animal.
/// </summary>
public class wolf52Mov : PredatorMov<wolf52Mov> {
	public wolf52Mov() : base(5, 10f, 13, "standBite") {}
}
