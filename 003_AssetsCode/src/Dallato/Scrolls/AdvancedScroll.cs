/*
 * A scroll view driven by drag, flick and mouse wheel that moves a content widget's transform
 * relative to its own. Touch and wheel handlers registered in Awake turn input into a scroll
 * Position. That Position is clamped to MinPosition and MaxPosition, which come from both widgets'
 * world bounds and may be reshaped by an AnchorConstraint on the same object. Releasing a drag or
 * pausing the wheel starts an "anchor", a timed glide along an AnimationCurve that Update advances
 * each frame. Every move goes through MoveContentToPosition, which raises OnPositionChanged, and
 * LateUpdate then refreshes a VirtualElementGroup on the content. While the Freeze counter is
 * above zero, input, moves and glides are all blocked.
 */
using UnityEngine;
using Dallato.Input;
using Dallato.Input.Events;
using Dallato.Options;

namespace Dallato.Scrolls
{
	public class AdvancedScroll : Content
	{
		/// <summary>
		/// The widget whose transform is moved; its bounds and this object's Widget bounds define
		/// the scroll range.
		/// </summary>
		[SerializeField] private Widget content;
		[SerializeField] private AdvancedScrollBehaviourOptions behaviourOptions;
		[SerializeField] private bool transparent;
		
		/// <summary>
		/// Receives the glide target after constraint snapping and axis filtering.
		/// </summary>
		public OrderedDelegate<AdvancedScroll, Vector2> AnchorStarted = new OrderedDelegate<AdvancedScroll, Vector2>();
		/// <summary>
		/// Raised only when the glide timer runs out in Update; Stop, touch down and a constraint
		/// change end a glide without raising it.
		/// </summary>
		public OrderedDelegate<AdvancedScroll> AnchroFinished = new OrderedDelegate<AdvancedScroll>();

		/// <summary>
		/// Raised on every MoveContentToPosition call, so it fires once per frame during a glide.
		/// </summary>
		public OrderedDelegate<AdvancedScroll> OnPositionChanged = new OrderedDelegate<AdvancedScroll>();

		[SerializeField] private bool useScrollX = true;
		[SerializeField] private bool useScrollY = true;
		
		private Vector2 minPosition;
		private Vector2 maxPosition;
		private Vector2 lastTouchPosition = Vector3.zero;
		private bool isPressed;
		/// <summary>
		/// Stays null until a drag moves by a non-zero step; it survives touch up and is cleared
		/// only on the next touch down.
		/// </summary>
		private Vector2? lastDelta;
		private float lastTime;
		private float lastTimeDelta;
		private bool wasPositionSet;
		/// <summary>
		/// Starts true so the first LateUpdate refreshes the virtual elements.
		/// </summary>
		private bool positionUpdated = true;

		private bool isAnchoring;
		private Vector2 initAchorPosition;
		private Vector2 targetAnchorPosition;
		private float fullAnchorTime;
		private float anchorTime;
		private AnimationCurve anchorCurve;

		/// <summary>
		/// A nesting counter: two Freeze calls need two Unfreeze calls before input and movement
		/// resume.
		/// </summary>
		private int frozen;

		private AnchorConstraint anchorConstraint;

		private bool blockInput;
		
		private VirtualElementGroup virtualGroup;

		private bool isScrollInUse;
		private float timeFromLastScroll;

		public Widget GetContent()
		{
			return content;
		}

		public void Freeze()
		{
			frozen++;
			// Ends any drag or glide so it does not resume after Unfreeze.
			Stop();
		}
		
		public void Unfreeze()
		{
			frozen--;
		}

		[StubEditorProperty]
		public Vector2 Position
		{
			// x is this minus content, so a larger x means the content sits further left; y is
			// content minus this, so a larger y means it sits higher. MoveContentToPosition
			// applies the inverse mapping.
			get
			{
				return  new Vector2(transform.position.x - content.transform.position.x, 
					content.transform.position.y - transform.position.y);
			}
		}

		[StubEditorProperty]
		public Vector2 MinPosition
		{
			get
			{
				return minPosition;
			}
		}

		[StubEditorProperty]
		public Vector2 MaxPosition
		{
			get
			{
				return maxPosition;
			}
		}

		[StubEditorProperty]
		public bool IsPressed
		{
			get
			{
				return isPressed;
			}
		}

		[StubEditorProperty]
		public bool IsAnchoring
		{
			get
			{
				return isAnchoring;
			}
		}

		public bool BlockInput
		{
			get
			{
				return blockInput;
			}
			set
			{
				blockInput = value;
			}
		}
		
		public void Stop()
		{
			isPressed = false;
			// Clears the flag without raising AnchroFinished.
			isAnchoring = false;
		}
		
		/// <summary>
		/// A VirtualElementGroup on the content triggers Revalidate whenever its layout changes, so
		/// the bounds follow the content's size.
		/// </summary>
		protected virtual void Awake()
		{
			GestureHandlers gestureHandlers = Util.GetGestureHandlers(gameObject);
			gestureHandlers.touchDown.Add(OnTouchDown);
			gestureHandlers.move.Add(OnTouchMove);
			gestureHandlers.touchUp.Add(OnTouchUp);
			gestureHandlers.mouseScroll.Add(OnMouseScroll);
			anchorConstraint = GetComponent<AnchorConstraint>();
			if (anchorConstraint != null)
			{
				anchorConstraint.changed += OnAnchorConstraintChanged;
			}
			virtualGroup = content.GetComponent<VirtualElementGroup>();
			if (virtualGroup != null) {
				virtualGroup.OnLayoutChanged.Add(g => 
					{
						Revalidate();
					});
			}
		}

		/// <summary>
		/// crop clamps the target into bounds first; non-immediate moves glide for 1 second along
		/// the flick curve, subject to StartAnchor's constraint adjustments.
		/// </summary>
		public void MoveToPosition(Vector2 position, bool immediate = false, bool crop = true)
		{
			if (crop)
			{
				position = CropPosition(position);
			}
			
			if (immediate)
			{	
				Stop();
				MoveContentToPosition(position);	
			} 
			else
			{	
				StartAnchor(position, 1.0f, behaviourOptions.Anchor.AnchorDynamic);
			}
		}

		/// <summary>
		/// Bounds are recomputed before the check, so a shrinking content snaps back inside at
		/// once, without a glide.
		/// </summary>
		public override void Revalidate()
		{
			base.Revalidate();
			RecalculateBounds();
			if (!IsInBounds(Position))
			{
				MoveToPosition(Position, true, true);
			}
		}

		private void Start()
		{
			RecalculateBounds();
			// Only snaps to MinPosition if nothing has moved the content before the first frame,
			// so an earlier immediate MoveToPosition is kept.
			if (!wasPositionSet)
			{
				MoveContentToPosition(MinPosition);
			}
		}

		/// <summary>
		/// The glide is dropped and the constrained position is applied directly, without clamping
		/// to the new bounds.
		/// </summary>
		private void OnAnchorConstraintChanged(AnchorConstraint constraint)
		{
			isAnchoring = false;
			RecalculateBounds();
			MoveContentToPosition(ConstraitAnchor(Position));
		}

		private void Update()
		{
			if (frozen > 0)
			{
				return;
			}
			// The glide does not advance on frames where SkipFrameOptimization.Process() returns
			// true.
			if (isAnchoring && !behaviourOptions.SkipFrameOptimization.Process()) 
			{
				anchorTime += Time.deltaTime;
				float r = Mathf.Min(1, anchorTime / fullAnchorTime);

				// LerpUnclamped lets a curve that overshoots 1 carry the content past the target
				// before settling.
				MoveContentToPosition(Vector3.LerpUnclamped(initAchorPosition, targetAnchorPosition, anchorCurve.Evaluate(r)));

				isAnchoring = anchorTime < fullAnchorTime;
				if (!isAnchoring)
				{
					AnchroFinished.Invoke(this);
				}
			}
			ProcessScrollOnUpdate();
		}

		/// <summary>
		/// Wheel input is ignored during a drag or glide; each tick restarts the release timer
		/// checked in ProcessScrollOnUpdate.
		/// </summary>
		private bool OnMouseScroll(MouseScrollInfo info)
		{
			if (useScrollX || useScrollY) {
				if (!isPressed && !isAnchoring) {
					isScrollInUse = true;
					timeFromLastScroll = 0.0f;
					// Vertical scrolling takes the wheel when enabled; the horizontal axis gets it
					// only if y scrolling is off.
					Vector2 delta = useScrollY ? new Vector2(0.0f, info.Delta * behaviourOptions.MouseScroll.MoveFactor) : new Vector2(info.Delta * behaviourOptions.MouseScroll.MoveFactor, 0.0f);
					MoveContentToPosition(CropPosition(Position - delta));
				}
			}
			return true;
		}
		
		private void ProcessScrollOnUpdate()
		{
			if (isScrollInUse)
			{
				timeFromLastScroll += Time.deltaTime;
				// Once TimeToReleaseScroll seconds pass without a tick, wheel scrolling counts as
				// finished and may glide to the clamped position.
				if (timeFromLastScroll >= behaviourOptions.MouseScroll.TimeToReleaseScroll) 
				{
					isScrollInUse = false;
					if (behaviourOptions.MouseScroll.Anchor) 
					{
						StartAnchor(CropPosition(Position), behaviourOptions.MouseScroll.AnchorTime, behaviourOptions.MouseScroll.AnchorDynamic);
					}
				}
				
			}
		}
		
		private void LateUpdate()
		{
			// Runs at most once per frame however many moves happened; groups with
			// RevalidateOnUpdate set are left to update themselves.
			if (positionUpdated) {
				if (virtualGroup != null && !virtualGroup.RevalidateOnUpdate) {
					virtualGroup.UpdateVirtualElements();
				}
				positionUpdated = false;
			}
		}

		/// <summary>
		/// Min is the Position where the content's left edge meets the parent's left edge and its
		/// top edge meets the parent's top edge; max adds any excess size. Example: Position.x 0,
		/// content min.x 2, parent min.x 0, widths 10 and 4 give minX 2 and maxX 8.
		/// </summary>
		private void RecalculateBounds()
		{
			Bounds parentBounds = GetComponent<Widget>().volume.GetWorldBounds(transform);
			Bounds contentBounds = content.volume.GetWorldBounds(content.transform);
			
			float minX = Position.x + contentBounds.min.x - parentBounds.min.x;
			// A content smaller than the parent yields min equal to max on that axis.
			float maxX = minX + Mathf.Max(contentBounds.size.x - parentBounds.size.x, 0.0f);

			float minY = Position.y + parentBounds.max.y - contentBounds.max.y;
			float maxY = minY + Mathf.Max(contentBounds.size.y - parentBounds.size.y, 0.0f);

			minPosition = new Vector2(minX, minY);
			maxPosition = new Vector2(maxX, maxY);
			if (anchorConstraint != null)
			{
				anchorConstraint.ConstraintBounds(this, minPosition, maxPosition, out minPosition, out maxPosition);
			}
		}

		private bool OnTouchDown(TouchDownInfo ti)
		{
			// Blocked input is consumed, returning true, without starting a drag.
			if (blockInput)
			{
				return true;
			}
			
			if (frozen > 0)
			{
				return false;
			}
			
			isAnchoring = false;
			isPressed = true;
			lastTouchPosition = ti.WorldPosition;
			lastDelta = null;
			lastTime = Time.realtimeSinceStartup;
			isScrollInUse = false;
			// A transparent scroll returns false from its touch handlers.
			return !transparent;
		}

		private bool OnTouchMove(PanInfo ti)
		{
			if (frozen > 0)
			{
				return false;
			}
			
			if (!isPressed)
			{
				return !transparent;
			}
			OnTouchMoved(new Vector2(ti.WorldPosition.x, ti.WorldPosition.y));
			return !transparent;
		}
		
		private bool OnTouchUp(TouchUpInfo ti)
		{
			if (frozen > 0)
			{
				return false;
			}
			
			if (!isPressed)
			{
				return !transparent;
			}
			OnTouchMoved(new Vector2(ti.WorldPosition.x, ti.WorldPosition.y));
			// An overshooting release glides back into bounds; otherwise a drag with a recorded
			// step becomes a flick.
			if (!IsInBounds(Position))
			{
				StartAnchor(CropPosition(Position), behaviourOptions.OutOfBounds.AnchorTime, behaviourOptions.OutOfBounds.AnchorDynamic);
			}
			else if (lastDelta != null)
			{
				// Glide time is speed divided by Deceleration, and the target is Position plus
				// velocity times that time, clamped. Example: velocity (0, 4) with Deceleration 8
				// gives time 0.5 and a target 2 units further along y.
				Vector2 velocity = CalucalteInitVelocity();
				float time = velocity.magnitude / behaviourOptions.Anchor.Deceleration;
				Vector3 newPos = CropPosition(Position + velocity * time);
				StartAnchor(newPos, time, behaviourOptions.Anchor.AnchorDynamic);
			}
			isPressed = false;
			
			return !transparent;
		}

		private void OnTouchMoved(Vector2 worldPosition)
		{
			if (frozen > 0)
			{
				return;
			}
			Vector2 delta = FilterWithScrollDirection(worldPosition - lastTouchPosition, Vector3.zero);
			// Dragging right must lower Position.x, because x is measured as this minus content; y
			// already follows the content and is left unchanged.
			delta.x *= -1;
			Vector2 currentPosition = Position;
			Vector2 newPosition = currentPosition + delta;
			if (!IsInBounds(newPosition))
			{
				if (behaviourOptions.OutOfBounds.Allow)
				{
					// Rubber band: the step is scaled by StretchFactorCurve sampled at the
					// overshoot clamped to 0..1, so the curve alone decides how resistance grows.
					// With Allow off, the position is clamped instead.
					delta *= behaviourOptions.OutOfBounds.StretchFactorCurve.Evaluate(Mathf.Clamp(GetDistanceToBounds(newPosition), 0.0f, 1.0f));
					newPosition = currentPosition + delta;
				}
				else
				{
					newPosition = CropPosition(newPosition);
				}
			}

			MoveContentToPosition(newPosition);
			
			Vector2? previousDelta = lastDelta;
			lastDelta = FilterWithScrollDirection(worldPosition - lastTouchPosition, Vector2.zero);
			// A zero step, such as a touch up at the last move position, keeps the earlier delta
			// so the release still carries flick velocity.
			lastDelta = lastDelta == Vector2.zero ? previousDelta : lastDelta;

			lastTouchPosition = worldPosition;

			// Real, unscaled seconds since the previous move; CalucalteInitVelocity divides by
			// this.
			lastTimeDelta = Time.realtimeSinceStartup - lastTime;
			lastTime = Time.realtimeSinceStartup;
		}

		private void MoveContentToPosition(Vector2 position)
		{
			if (frozen > 0)
			{
				return;
			}
			// Disabled axes keep the content's current coordinate.
			content.transform.position = new Vector3(useScrollX ? transform.position.x - position.x : content.transform.position.x, 
				useScrollY ? position.y + transform.position.y : content.transform.position.y, 
				content.transform.position.z);
			wasPositionSet = true;
			positionUpdated = true;
			OnPositionChanged.Invoke(this);
		}

		private Vector2 FilterWithScrollDirection(Vector2 delta, Vector2 initial)
		{
			if (!useScrollX)
			{
				delta.x = initial.x;
			}
			if (!useScrollY)
			{
				delta.y = initial.y;
			}
			return delta;
		}

		private bool IsInBounds(Vector2 position)
		{
			if (useScrollX)
			{
				if (position.x < minPosition.x || position.x > maxPosition.x)
				{
					return false;
				}
			}
			if (useScrollY)
			{
				if (position.y < minPosition.y || position.y > maxPosition.y)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// Largest overshoot past either limit on the enabled axes, or 0 inside bounds. Example:
		/// minY 0 and y -0.3 give 0.3.
		/// </summary>
		private float GetDistanceToBounds(Vector2 position)
		{
			float distance = 0;
			if (useScrollX)
			{
				distance = Mathf.Max(distance, minPosition.x - position.x, position.x - maxPosition.x);
			}
			if (useScrollY)
			{
				distance = Mathf.Max(distance, minPosition.y - position.y, position.y - maxPosition.y);
			}
			return distance;
		}
		

		private Vector2 CropPosition(Vector2 position)
		{
			// A NaN coordinate resets the whole position to MinPosition before clamping.
			if (float.IsNaN(position.x) || float.IsNaN(position.y))
			{
				position = MinPosition;
			}
			if (useScrollY)
			{
				position.y = Mathf.Clamp(position.y, minPosition.y, maxPosition.y);
			}
			if (useScrollX)
			{
				position.x = Mathf.Clamp(position.x, minPosition.x, maxPosition.x);
			}
			return position;
		}

		private Vector2 ConstraitAnchor(Vector2 position)
		{
			return anchorConstraint != null ? anchorConstraint.ConstraintPosition(this, position, minPosition, maxPosition) : position;
		}
		
		private void StartAnchor(Vector2 targetPosition, float time, AnimationCurve curve)
		{
			if (frozen > 0)
			{
				return;
			}
			// Every glide lasts at least 0.02 s, so the division in Update never uses a zero
			// duration.
			time = ConstrainedTime(time);
			if (anchorConstraint != null)
			{
				targetPosition = anchorConstraint.ConstraintPosition(this, targetPosition, minPosition, maxPosition);
				if (lastDelta != null)
				{
					// With a drag on record, the time becomes the distance to the snapped target
					// divided by the release speed, so the glide keeps the finger's pace. Because
					// lastDelta outlives touch up, later wheel and programmatic glides also use
					// it.
					Vector2 velocity = CalucalteInitVelocity();
					time = (Position - targetPosition).magnitude / velocity.magnitude;
					time = ConstrainedTime(time);
				}
				// A glide shorter than MaxTimeToRecognise is replaced by one at the fixed
				// LimitAnchor.Velocity with its own curve. Example: 0.3 units at Velocity 3 take
				// 0.1 s.
				if (time < behaviourOptions.LimitAnchor.MaxTimeToRecognise)
				{
					time = ConstrainedTime((Position - targetPosition).magnitude / behaviourOptions.LimitAnchor.Velocity);
					curve = behaviourOptions.LimitAnchor.AnchorDynamic;
				}
			}
			// Axes with scrolling disabled keep their current value, so the glide never moves
			// them.
			targetPosition = FilterWithScrollDirection(targetPosition, Position);
			isAnchoring = true;
			initAchorPosition = Position;
			targetAnchorPosition = targetPosition;
			anchorTime = 0;
			fullAnchorTime = time;
			anchorCurve = curve;
			AnchorStarted.Invoke(this, targetPosition);
		}

		private float ConstrainedTime(float time)
		{
			return Mathf.Max(time, 0.02f);	
		}

		/// <summary>
		/// Raises the magnitude to at least 0.5 while keeping the sign. Mathf.Sign(0) is 1, so 0
		/// becomes +0.5. Example: (0.2, -3) becomes (0.5, -3).
		/// </summary>
		private float ConstrainedVelocity(float val)
		{
			return Mathf.Sign(val) * Mathf.Max(Mathf.Abs(val), 0.5f);
		}

		private Vector2 ConstrainedVelocity(Vector2 v)
		{
			return new Vector2(ConstrainedVelocity(v.x), ConstrainedVelocity(v.y));
		}

		/// <summary>
		/// Release velocity in Position units per second: VelocityFactor times the last non-zero
		/// drag step divided by lastTimeDelta, with x negated to match Position's x direction.
		/// </summary>
		private Vector2 CalucalteInitVelocity()
		{
			if (lastDelta != null)
			{
				Vector2 result = behaviourOptions.Anchor.VelocityFactor * lastDelta.Value / lastTimeDelta;
				result.x *= -1;
				return ConstrainedVelocity(result);
			}
			return Vector2.zero;
		}
	}
}
