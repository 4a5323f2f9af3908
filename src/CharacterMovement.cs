/*
 * Moves the attached object in the x-y plane from the "Up", "Down", "Left" and "Right" input
 * buttons. Update reads the buttons each frame and calls one or two of the four Move methods with
 * a fixed step. Each Move method reads the transform position, adds or subtracts the step on one
 * axis and writes the whole vector back, leaving the other axes as they were.
 */
using UnityEngine;
[System.Serializable]
public class CharacterMovement : MonoBehaviour
{
    public object Camera;
    public CharacterMovement()
    {
    }
    public virtual void Update()
    {
        // The step is per frame and not scaled by frame time, so speed follows the frame rate: at
        // 60 frames a second, one axis moves 1.2 units a second.
        float speed = 0.02f;
        // Diagonal pairs are tested before single buttons, so two held buttons move both axes by
        // 0.02 each, about 0.028 along the diagonal. Opposite buttons don't cancel: the earlier
        // branch wins, so Up beats Down and Left beats Right.
        if (UnityEngine.Input.GetButton("Up") && UnityEngine.Input.GetButton("Left"))
        {
            MoveUp(speed);
            MoveLeft(speed);
        }
        else if (UnityEngine.Input.GetButton("Up") && UnityEngine.Input.GetButton("Right"))
        {
            MoveUp(speed);
            MoveRight(speed);
        }
        else if (UnityEngine.Input.GetButton("Down") && UnityEngine.Input.GetButton("Left"))
        {
            MoveDown(speed);
            MoveLeft(speed);
        }
        else if (UnityEngine.Input.GetButton("Down") && UnityEngine.Input.GetButton("Right"))
        {
            MoveDown(speed);
            MoveRight(speed);
        }
        else if (UnityEngine.Input.GetButton("Up"))
        {
            MoveUp(speed);
        }
        else if (UnityEngine.Input.GetButton("Down"))
        {
            MoveDown(speed);
        }
        else if (UnityEngine.Input.GetButton("Left"))
        {
            MoveLeft(speed);
        }
        else if (UnityEngine.Input.GetButton("Right"))
        {
            MoveRight(speed);
        }
    }
    public virtual void MoveUp(object Speed)
    {
        // Speed is typed as object, so the addition is resolved at run time by operator name and
        // then unboxed to float; for y = 1.0 and a step of 0.02, the new y is 1.02.
        object newValue = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", (object) ((Component) this).transform.position.y, Speed);
        // Position is a struct copy, so the coordinate is changed on the copy and the whole vector
        // is assigned back to the transform.
        UnityEngine.Vector3 position = ((Component) this).transform.position;
        float coordinate;
        position.y = coordinate = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(newValue);
        UnityEngine.Vector3 newPosition;
        ((Component) this).transform.position = newPosition = position;
    }
    public virtual void MoveDown(object Speed)
    {
        // Same as MoveUp but subtracting, so y = 1.0 becomes 0.98.
        object newValue = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", (object) ((Component) this).transform.position.y, Speed);
        UnityEngine.Vector3 position = ((Component) this).transform.position;
        float coordinate;
        position.y = coordinate = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(newValue);
        UnityEngine.Vector3 newPosition;
        ((Component) this).transform.position = newPosition = position;
    }
    public virtual void MoveLeft(object Speed)
    {
        // Same pattern on x: a step of 0.02 takes x = 1.0 to 0.98.
        object newValue = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Subtraction", (object) ((Component) this).transform.position.x, Speed);
        UnityEngine.Vector3 position = ((Component) this).transform.position;
        float coordinate;
        position.x = coordinate = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(newValue);
        UnityEngine.Vector3 newPosition;
        ((Component) this).transform.position = newPosition = position;
    }
    public virtual void MoveRight(object Speed)
    {
        object newValue = Boo.Lang.Runtime.RuntimeServices.InvokeBinaryOperator("op_Addition", (object) ((Component) this).transform.position.x, Speed);
        UnityEngine.Vector3 position = ((Component) this).transform.position;
        float coordinate;
        position.x = coordinate = Boo.Lang.Runtime.RuntimeServices.UnboxSingle(newValue);
        UnityEngine.Vector3 newPosition;
        ((Component) this).transform.position = newPosition = position;
    }
    public virtual void Main()
    {
    }
}
