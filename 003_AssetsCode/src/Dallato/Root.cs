namespace Dallato
{
	using System;
	using System.Reflection;
	using Dallato.Input;
	using Dallato.Options;
	using UnityEngine;

	/**
		* The gui's root object: it holds the main camera, the main gesture options (its own
		* GestureHandlers) and the input collector, which it runs every frame unless input is
		* blocked. It also runs the ordered delegate calls queued for the main thread.
		*/
	public class Root : MonoBehaviour
	{
		/// <summary>
		/// Values of the main gesture options (screen pixels and seconds), for a root whose
		/// options no scene filled in.
		/// </summary>
		private static readonly (string field, object value)[] MAIN_GESTURE_OPTIONS =
		{
			("tapSquareSize", 40f),
			("longPressTime", 0.8f),
			("distanceToStart", 10f)
		};

		private static Root instance;

		public Camera mainCamera;

		[SerializeField]
		private InputCollector input;

		private int inputBlockCount;

		public Camera MainCamera
		{
			get
			{
				return mainCamera;
			}
		}

		public bool IsInputBlocked
		{
			get
			{
				return inputBlockCount > 0;
			}
		}

		/// <summary>
		/// The root of the scene; a scene without one gets a new root.
		/// </summary>
		public static Root GetInstance()
		{
			if (instance == null)
			{
				instance = FindObjectOfType<Root>();
				if (instance == null)
				{
					instance = new GameObject("Root").AddComponent<Root>();
				}
			}
			return instance;
		}

		/// <summary>
		/// Takes the parts the scene gave the root and adds the missing ones: a camera, the main
		/// gesture handlers and the input chain Input -> InputProcessorQueue -> GestureDetector.
		/// </summary>
		private void Awake()
		{
			instance = this;
			BaseOrderedDelegate.SetMainThread();

			if (mainCamera == null)
			{
				mainCamera = GetComponentInChildren<Camera>();
			}
			if (mainCamera == null)
			{
				GameObject cameraObject = new GameObject("Camera");
				cameraObject.transform.SetParent(transform, false);
				cameraObject.transform.localPosition = new Vector3(0f, 0f, -50f);
				mainCamera = cameraObject.AddComponent<Camera>();
			}

			if (GetComponent<GestureHandlers>() == null)
			{
				FillOptions(gameObject.AddComponent<GestureHandlers>().Options);
			}

			if (input == null)
			{
				input = GetComponentInChildren<InputCollector>();
			}
			if (input == null)
			{
				Dallato.Input.Input collector = gameObject.AddComponent<Dallato.Input.Input>();
				InputProcessorQueue queue = gameObject.AddComponent<InputProcessorQueue>();
				queue.Processor = gameObject.AddComponent<GestureDetector>();
				collector.InputProcessor = queue;
				input = collector;
			}
		}

		/// <summary>
		/// Gives every option of the main options its own value, as the scene would: serializable
		/// parts that are missing are created, values named in MAIN_GESTURE_OPTIONS are set, the
		/// others keep their defaults.
		/// </summary>
		private static void FillOptions(object options)
		{
			foreach (FieldInfo field in options.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic))
			{
				if (!field.FieldType.IsClass || !Attribute.IsDefined(field.FieldType, typeof(SerializableAttribute)) || field.FieldType == typeof(string))
				{
					continue;
				}
				object value = field.GetValue(options);
				if (value == null)
				{
					value = Activator.CreateInstance(field.FieldType);
					field.SetValue(options, value);
				}
				Type optionType = field.FieldType;
				while (optionType != null && !(optionType.IsGenericType && optionType.GetGenericTypeDefinition() == typeof(Option<>)))
				{
					optionType = optionType.BaseType;
				}
				if (optionType == null)
				{
					FillOptions(value);
					continue;
				}
				Type valueType = optionType.GetGenericArguments()[0];
				object optionValue = optionType.GetField("value").GetValue(value);
				foreach ((string name, object preset) in MAIN_GESTURE_OPTIONS)
				{
					if (name == field.Name)
					{
						optionValue = valueType == typeof(LimitableFloatParameter) ? new LimitableFloatParameter((float)preset) : preset;
					}
				}
				if (optionValue == null && Attribute.IsDefined(valueType, typeof(SerializableAttribute)) && valueType.GetConstructor(Type.EmptyTypes) != null)
				{
					optionValue = Activator.CreateInstance(valueType);
				}
				optionType.GetMethod("Setup").Invoke(value, new object[] { OptionSource.Value, optionValue });
			}
		}

		public void BlockInput()
		{
			inputBlockCount++;
		}

		public void UnlockInput()
		{
			if (inputBlockCount > 0)
			{
				inputBlockCount--;
			}
		}

		/// <summary>
		/// Reads the device and hands its events on, unless input is blocked.
		/// </summary>
		private void Update()
		{
			BaseOrderedDelegate.RunMainThreadQueue();
			if (input != null && !IsInputBlocked)
			{
				input.CollectInput();
				input.ConsumeInput();
			}
		}
	}
}
