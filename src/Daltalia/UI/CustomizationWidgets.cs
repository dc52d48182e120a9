/*
 * Declares the UI widget contracts: customization providers and targets, input fields, list views,
 * popup windows and a tree view. Public interfaces such as ListView and TreeView mostly expose
 * state. Their Internal counterparts add the calls that items and nodes use to report back, such
 * as attach, detach, enable, disable and pointer events. Tree node behaviour is split into small
 * interfaces for collapsing, incremental search hiding, mechanic handling and selection, which are
 * combined through inheritance.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

namespace Daltalia.UI {
    /// <summary>
    /// A provider reports whether it is active, and targets are added and removed through
    /// AttachTarget and DeattachTarget.
    /// </summary>
    public interface CustomizationProvider {
        bool ProviderActive { get; }

        void AttachTarget(CustomizationTarget target);
        void DeattachTarget(CustomizationTarget target);
    }

    /// <summary>
    /// A target is given the provider when that provider is destroyed, or when it changes activity
    /// together with the new activity as a bool.
    /// </summary>
    public interface CustomizationTarget {
        void ProviderOnDestroy(CustomizationProvider provider);
        void ProviderOnChangeActivity(CustomizationProvider provider, bool isActive);
    }

    /// <summary>
    /// Holds one sprite per button visual state; Serializable lets Unity store the struct in
    /// serialized component data.
    /// </summary>
    [Serializable]
    public struct ExtendedSpriteState {
        public Sprite normalSprite;
        public Sprite highlightedSprite;
        public Sprite pressedSprite;
        public Sprite disabledSprite;
    }

    public interface GUISceneElementsContainer {
        IEnumerable<GameObject> SceneElements { get ; set; }
    }

    public interface InputField {
        bool AllowInput { get; set; }
    }

    /// <summary>
    /// Inherits InputField both directly and through NumberInputField, and adds an int Value
    /// together with a change event that carries an int.
    /// </summary>
    public interface IntegerInputField
        : InputField, NumberInputField {
        
        event System.Action<int> ValueChanged;

        int Value { get; set; }
    }
    public interface ListItem {
        string Name { get; }
        bool Selected { get; }
    }

    /// <summary>
    /// SetSelected lives only on the internal interface, so users of ListItem see Selected as
    /// read-only.
    /// </summary>
    public interface ListItemInternal : ListItem {
        void SetSelected(bool selected);
    }

    public interface ListView {
        IEnumerable<ListItem> Items { get; set; }
        /// <summary>
        /// KnownItems is read-only, while Items and Selection can be set.
        /// </summary>
        IEnumerable<ListItem> KnownItems { get; }
        IEnumerable<ListItem> Selection { get; set; }
    }

    public interface ListViewInternal : ListView {
        /// <summary>
        /// Takes the pointer event data together with the item that was clicked.
        /// </summary>
        void AcceptListItemClick(UnityEngine.EventSystems.PointerEventData eventData, ListItem listItem);

        void AttachItem(ListItem item);
        void DeattachItem(ListItem item);

        void EnableItem(ListItem item);
        void DisableItem(ListItem item);
    }

    public interface NumberInputField
        : InputField {
        bool IsValidInput { get; }
    }

    public interface PopupWindow {
        RectTransform ParentTransform { get; set; } 
        void Open();
        void Close();
    }

    public interface PopupWindowManager {
        event Action<PopupWindow> PopupOpend;
        event Action<PopupWindow> PopupClosed;

        IEnumerable<PopupWindow> OpendPopUps { get; }
        /// <summary>
        /// OpenPopup takes a parent popup along with the popup to open.
        /// </summary>
        void OpenPopup(PopupWindow popupWindow, PopupWindow parent);
        void ClosePopup(PopupWindow popupWindow);
        void CloseAllPopUps();
    }

    /// <summary>
    /// Both providers extend CustomizationProvider, so they also carry its active flag and target
    /// attachment calls.
    /// </summary>
    public interface RectTransformsProvider : CustomizationProvider {
        IEnumerable<RectTransform> TransformItems { get; }
    }

    public interface RectTransformsSortProvider : CustomizationProvider {
        IEnumerable<RectTransform> SortTransforms(IEnumerable<RectTransform> source);
    }

    #region TreeView
    public interface TreeNode : TreeNodeCore {
        bool Selected { get; }
        bool Expanded { get; set; }
    }

    /// <summary>
    /// Holds the shape shared by tree nodes and the tree view itself: a name, settable child nodes
    /// and a settable parent.
    /// </summary>
    public interface TreeNodeCore {
        string NodeName { get; }
        IEnumerable<TreeNode> ChildNodes { get; set; }
        TreeNode Parent { get; set; }
    }

    public interface TreeNodeInternalCollapsable {
        void SetCollapsed(bool collapsed);
    }

    public interface TreeNodeInternalIncrementalSearch {
        void SetHiddenByIncrementalSearch(bool hidden);
    }

    /// <summary>
    /// Lets a node be told when a child node is disabled or enabled, and lets it be marked dirty.
    /// </summary>
    public interface TreeNodeInternalMechanicHandling
        : TreeNodeCore, TreeNode {

        void NodeDisabled(TreeNodeInternalMechanicHandling childNode);
        void NodeEnabled(TreeNodeInternalMechanicHandling childNode);

        void SetDirty();
    }

    /// <summary>
    /// Builds on mechanic handling and adds SetSelected, the only declared setter for TreeNode's
    /// read-only Selected.
    /// </summary>
    public interface TreeNodeInternalSelectionHandling
        : TreeNodeCore, TreeNode, TreeNodeInternalMechanicHandling {

        void SetSelected(bool selected);
    }

    /// <summary>
    /// TreeView is itself a TreeNodeCore, so it has its own name, child nodes and parent.
    /// </summary>
    public interface TreeView : TreeNodeCore {

        event System.Action<TreeView> SelectionChanged;

        IEnumerable<TreeNode> SelectedNodes { get; set; }

        /// <summary>
        /// Drag start checks take the view, a list of nodes and a single node, and return a bool.
        /// </summary>
        void AddDragStartCheck(Func<TreeView, List<TreeNode>, TreeNode, bool> dragStartCheckFunc);
        void RemoveDragStartCheck(Func<TreeView, List<TreeNode>, TreeNode, bool> dragStartCheckFunc);

        /// <summary>
        /// Accept checks and accept actions take the same arguments: the view, the dragged nodes, a
        /// target node and an int. The checks return a bool and the actions return nothing.
        /// </summary>
        void AddDragAcceptCheck(Func<TreeView, IEnumerable<TreeNode>, TreeNode, int, bool> dragAcceptCheckFunc);
        void RemoveDragAcceptCheck(Func<TreeView, IEnumerable<TreeNode>, TreeNode, int, bool> dragAcceptCheckFunc);

        void AddDragAccept(Action<TreeView, IEnumerable<TreeNode>, TreeNode, int> dragAcceptCheckFunc);
        void RemoveDragAccept(Action<TreeView, IEnumerable<TreeNode>, TreeNode, int> dragAcceptCheckFunc);
    }

    public interface TreeViewInternal
        : TreeNodeCore, TreeView {
        /// <summary>
        /// Adds the calls nodes make on their view: attach and detach, enable and disable, pointer
        /// down and up, and the begin, drag and end drag handlers.
        /// </summary>
        bool DraggingInProgress { get; }

        void NodeAttached(TreeNode node);
        void NodeDeattached(TreeNode node);
        void NodeDisabled(TreeNode node);
        void NodeEnabled(TreeNode node);

        void AcceptItemDown(UnityEngine.EventSystems.PointerEventData eventData, TreeNode item);
        void AcceptItemUp(UnityEngine.EventSystems.PointerEventData eventData, TreeNode item);
        void BeginDragHandler(TreeNode node, UnityEngine.EventSystems.PointerEventData eventData);
        void DragHandler(TreeNode node, UnityEngine.EventSystems.PointerEventData eventData);
        void EndDragHandler(TreeNode node, UnityEngine.EventSystems.PointerEventData eventData);
    }

    #endregion
}
