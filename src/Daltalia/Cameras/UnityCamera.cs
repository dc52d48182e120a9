/*
 * Unity-side camera that other systems drive through the DaltaliaCamera interface. Its pose comes
 * from a lazily built TransformController chain: a smooth or an immediate root controller, wrapped
 * by a CharacterController filter when one is found among the children. During injection it adds
 * its settings assets, its GameObject and itself to the context, then decides whether smoothing is
 * on. Start hooks the first Camera child's render callbacks and re-raises them as events, and
 * enable, disable and destroy report to listeners and to the camera manager.
 */
using UnityEngine;

using System;
using System.Collections.Generic;
using System.Linq;
using Daltalia.DependencyInjection;

namespace Daltalia.Cameras
{
	public class UnityCamera : MonoBehaviourInject, DaltaliaCamera
	{
    #region DaltaliaCamera interface

    object DaltaliaCamera.FindComponent(Type type)
    {
      // Searches the whole child hierarchy, inactive objects included, and returns the first match
      // or null.
      Component[] comps = gameObject.GetComponentsInChildren(type, true);
      return comps.Length > 0 ? comps[0] : null;
    }

	  /// <summary>
	  /// Each event starts with an empty handler so it can be raised without a null check.
	  /// </summary>
	  public event Action<DaltaliaCamera> PreCull = new Action<DaltaliaCamera>((a) => {});
	  public event Action<DaltaliaCamera> PreRender = new Action<DaltaliaCamera>((a) => {});
	  public event Action<DaltaliaCamera> PostRender = new Action<DaltaliaCamera>((a) => {});

	  public event Action<DaltaliaCamera> ActiveChanged = new Action<DaltaliaCamera>((a) => {});

		public string Name
		{
			get
			{
				return gameObject.name;
			}
		}
		
		public bool Active
		{
			get
			{
				return gameObject.activeSelf;
			}
			set
			{
			  // A change that disagrees with the camera manager is handed to it and returns
			  // without touching the GameObject; the object is toggled here only when the manager
			  // already agrees.
			  if (value)
			  {
			    if (cameraManager.ActiveCamera != this)
			    {
			      cameraManager.ActiveCamera = this;
            return;
			    }
			  }
			  else
			  {
          if (cameraManager.ActiveCamera == this)
          {
            cameraManager.ActiveCamera = null;
            return;   
          }
			  }

        if (gameObject.activeSelf == value)
          return;
				
        gameObject.SetActive(value);
			}
		}
		
		public Vector3 Position
		{
			get
			{
				return TransformController.RealPosition;
			}
		}
		
		public Quaternion Rotation
		{
			get
			{
				return TransformController.RealRotation;
			}
		}
		
		private TransformController transformController;
		public TransformController TransformController
		{
			get
			{
				// Built on first access, so it reads enableSmoothFilter as it stands at that
				// moment; access before InitUnityCamera would choose the immediate controller.
				if (transformController == null)
				{
					transformController = CreateController();
				}
				return transformController;
			}
		}
		
		public void Teleport(Vector3 position, Quaternion rotation)
		{
			TransformController.InstantTransform(position, rotation);
      // Subscribers, such as a walk camera's mechanic, are told of the jump after the controller
      // has moved.
      OnTeleport(position, rotation);
		}
    #endregion

    #region Teleport
    protected Action<Vector3, Quaternion> OnTeleport = new Action<Vector3, Quaternion>((a, b) => {});
    #endregion

    #region Controller
    [Inject]
    private readonly Func<string, TransformController> controllerFactory;

    [Inject]
    private readonly Func<CharacterControllerFilterFactoryParams, TransformControllerFilter> controllerFilterFactory;

    protected virtual TransformController CreateRootController()
    {
      if (enableSmoothFilter)
        return smoothTransformController;
      // The "default" tag asks the factory for the immediate TransformControllerImpl.
      return controllerFactory(TransformControllerImpl.Tag);
    }

    protected virtual TransformController CreateController()
    {
      TransformController result = CreateRootController();

      var characterController = GetComponentInChildren<CharacterController>();
      if (characterController != null)
      {
        // The filter takes the first CharacterController found on this object or its children and
        // becomes the outermost controller, forwarding everything else to the root controller.
        var filter = controllerFilterFactory(new CharacterControllerFilterFactoryParams {CharacterController = characterController});
        filter.UnderlyingController = result;
        result = filter;
      }

      return result;
    }
    #endregion

    #region Settings

    [HideInInspector]
    public List<CameraSettingsHolder> settingsValues = new List<CameraSettingsHolder>();

    [OverrideInject]
    private void OverrideInject (InjectContext context)
    {
      // Null entries are skipped, so empty slots in the list do not break injection.
      foreach (var item in settingsValues)
      {
        if (item != null)
          context.Add(item.GetSettings());
      }

      // Both transform controllers' Init methods ask for this "controlledTransform" key.
      context.Add(gameObject, typeof(GameObject), "controlledTransform");
      context.Add(this, typeof(DaltaliaCamera));
    }

    [InjectMethod]
    private void InitUnityCamera (SmoothInterpolator smoothInterpolator)
    {
      // The interpolator is assigned only when the smooth controller is present.
      if (smoothTransformController != null)
        smoothTransformController.SmoothInterpolator = smoothInterpolator;
      // Smoothing needs both the injected controller and at least one SmoothFilterSettings entry;
      // other holder types do not count.
      enableSmoothFilter = smoothTransformController != null && settingsValues.Any(item => item as SmoothFilterSettings != null);
    }
    #endregion

    #region Unity components
		protected virtual void Start()
		{
      // Without a Camera child no proxy is added, and the render events never fire.
      Component cameraComponent = gameObject.GetComponentInChildren(typeof(Camera));
		  if (cameraComponent != null)
		  {
        eventsProxy = cameraComponent.gameObject.AddComponent<CameraEventsProxy>();
		    eventsProxy.hideFlags = HideFlags.DontSave;
            eventsProxy.hideFlags = HideFlags.NotEditable;
		    eventsProxy.OnPreCullEvent += OnPreCullHandler;
		    eventsProxy.OnPreRenderEvent += OnPreRenderHandler;
		    eventsProxy.OnPostRenderEvent += OnPostRenderHandler;
		  }
		}

    [Inject]
    protected SmoothTransformController smoothTransformController;

	  private bool enableSmoothFilter;

	  private CameraEventsProxy eventsProxy;
		
		protected virtual void Update()
		{
		  // Only the smooth controller needs a per-frame step to move the camera toward its
		  // logical pose.
		  if (enableSmoothFilter)
		    smoothTransformController.Update();
		}
		
		protected virtual void FixedUpdate()
		{
      
		}
		
		protected virtual void OnActiveChanged()
		{
		  ActiveChanged(this);
		}

		protected virtual void OnEnable()
		{
		  OnActiveChanged();
		}

		protected virtual void OnDisable()
		{
		  OnActiveChanged();
		}

    private void OnDestroy()
    {
      if (eventsProxy != null)
      {
        eventsProxy.OnPreCullEvent -= OnPreCullHandler;
        eventsProxy.OnPreRenderEvent -= OnPreRenderHandler;
        eventsProxy.OnPostRenderEvent -= OnPostRenderHandler;
      }

      cameraManager.UnregisterCamera(this);
    }

    private void OnPreCullHandler (Camera camera)
    {
      PreCull(this);
    }

    private void OnPreRenderHandler (Camera camera)
    {
      PreRender(this);
    }

    private void OnPostRenderHandler (Camera camera)
    {
      PostRender(this);
    }

    #endregion

    #region Types

    [Inject]
    private readonly CameraManager cameraManager;

    public List<Type> GetSettingsTypes(Container container)
    {
      List<Type> result = new List<Type>();
      FillSettingsTypes(container, result);
      return result;
    }

    protected virtual void FillSettingsTypes(Container container, List<Type> result)
    {
      // Uses the runtime type, so settings injected into subclasses are included.
      FillSettingsTypesTorType(container, result, GetType());
    }

    protected void FillSettingsTypesTorType(Container container, List<Type> result, Type targetType)
    {
      // Keeps only dependency types assignable to CameraSettings; the same type can be added more
      // than once.
      var dependences = container.CollectDependences(targetType, null);
      foreach (var dependence in dependences)
      {
        if (typeof(CameraSettings).IsAssignableFrom(dependence.Type))
          result.Add(dependence.Type);
      }
    }

    #endregion
	}
}
