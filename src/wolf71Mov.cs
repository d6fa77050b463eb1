/// <summary>
/// Level 7 wolf, the first of three predators. It sets off along its spline 5 seconds after
/// Start, dies on die 15 and ends the game when it reaches an animal.
/// </summary>
public class wolf71Mov : PredatorMov<wolf71Mov> {
	public wolf71Mov() : base(7, 5f, 15, "standBite") {}
}
