/*
 * Moves a CharacterController every physics step using the horizontal and vertical axes, with
 * jumping and gravity. Input and jumping are read only while the previous Move reported a
 * collision below.
 */
using UnityEngine;

[RequireComponent(typeof(CharacterController))]

[System.Serializable]
public class FPSWalker : MonoBehaviour {
	public float speed = 6.0F;
	public float jumpSpeed = 8.0F;
	public float gravity = 20.0F;
	
	private Vector3 moveDirection = Vector3.zero;
	private bool grounded = false;

	public void FixedUpdate() {
		if (grounded) {

			moveDirection = new Vector3(Input.GetAxis("Horizontal"), 0, Input.GetAxis("Vertical"));

			moveDirection = transform.TransformDirection(moveDirection);

			moveDirection *= speed;

			if (Input.GetButton("Jump")) 
				moveDirection.y = jumpSpeed;
		}

		// Gravity builds up on y every step, so a fall speeds up while airborne. While grounded,
		// the fresh input vector replaces y.
		moveDirection.y -= gravity * Time.deltaTime;

		CharacterController controller = (CharacterController) GetComponent(typeof(CharacterController));
		CollisionFlags flags = controller.Move(moveDirection * Time.deltaTime);
		grounded = (flags & CollisionFlags.CollidedBelow) != 0;
	}
}
