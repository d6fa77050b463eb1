/// <summary>
/// Level 7 lion, the third of three predators. It sets off along its spline 15 seconds after
/// Start, dies on die 17 and ends the game when it reaches an animal.
/// </summary>
public class lion71Mov : PredatorMov<lion71Mov> {
	public lion71Mov() : base(7, 15f, 17, "bite") {}
}
