/// <summary>
/// Level 5 lion, the first of three predators. It sets off along its spline 5 seconds after
/// Start, dies on die 12 and ends the game when it reaches an animal.
/// </summary>
public class lion51Mov : PredatorMov<lion51Mov> {
	public lion51Mov() : base(5, 5f, 12, "bite") {}
}
