// Stand-in of the Unity engine's UI (not the engine itself): what the game's scripts call, and
// the events that a scene file wires to the scripts' handlers.
using System;
using System.Collections.Generic;
using UnityEngine.EventSystems;

namespace UnityEngine.Events
{
    public delegate void UnityAction();

    public delegate void UnityAction<T0>(T0 arg0);

    public class UnityEvent
    {
        readonly List<UnityAction> listeners = new List<UnityAction>();

        public void AddListener(UnityAction call)
        {
            listeners.Add(call);
        }

        public void Invoke()
        {
            foreach (UnityAction call in listeners.ToArray())
            {
                Host.Guard(() => call());
            }
        }
    }

    public class UnityEvent<T0>
    {
        readonly List<UnityAction<T0>> listeners = new List<UnityAction<T0>>();

        public void AddListener(UnityAction<T0> call)
        {
            listeners.Add(call);
        }

        public void Invoke(T0 arg0)
        {
            foreach (UnityAction<T0> call in listeners.ToArray())
            {
                Host.Guard(() => call(arg0));
            }
        }
    }
}

namespace UnityEngine.UI
{
    using UnityEngine.Events;

    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class Image : Graphic
    {
        public Sprite sprite;
    }

    public class Text : Graphic
    {
        public string text = "";
    }

    public class Selectable : Behaviour
    {
        public bool interactable = true;

        /// <summary>
        /// In this stub the image is whatever Image sits on the same object; in Unity it is the
        /// target graphic cast to Image.
        /// </summary>
        public Image image
        {
            get { return GetComponent<Image>(); }
        }

        public bool IsInteractable()
        {
            return interactable && enabled && gameObject.activeInHierarchy;
        }
    }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : UnityEvent
        {
        }

        public ButtonClickedEvent onClick = new ButtonClickedEvent();

        // A tap: nothing happens on a button that can't be used.
        public void OnPointerClick(PointerEventData eventData)
        {
            // eventData is ignored, so any pointer counts as a click; Unity's Button reacts only
            // to the left button.
            if (IsInteractable())
            {
                onClick.Invoke();
            }
        }
    }

    public class InputField : Selectable
    {
        public class OnChangeEvent : UnityEvent<string>
        {
        }

        string value = "";

        public Text textComponent;
        public OnChangeEvent onValueChanged = new OnChangeEvent();

        public string text
        {
            get { return value; }
            set
            {
                this.value = value ?? "";
                if (textComponent != null)
                {
                    textComponent.text = this.value;
                }
                // This stub raises onValueChanged on every assignment, even of the same text;
                // Unity's InputField returns early when the text is unchanged.
                onValueChanged.Invoke(this.value);
            }
        }

        public bool isFocused { get; private set; }

        public void Select()
        {
            isFocused = true;
        }
    }

    // A grid layout asset: lays out its active children in constraintCount columns across its own
    // rect, row after row, every frame after the scripts' Update.
    public class FlexibleGridLayoutGroup : MonoBehaviour
    {
        public int constraintCount = 2;

        void LateUpdate()
        {
            RectTransform own = (RectTransform)transform;
            List<RectTransform> cells = new List<RectTransform>();
            for (int i = 0; i < own.childCount; i++)
            {
                if (own.GetChild(i).gameObject.activeSelf)
                {
                    cells.Add((RectTransform)own.GetChild(i));
                }
            }
            if (cells.Count == 0 || constraintCount < 1)
            {
                return;
            }
            int rows = (cells.Count + constraintCount - 1) / constraintCount;
            float width = own.sizeDelta.x / constraintCount;
            float height = own.sizeDelta.y / rows;
            float left = own.position.x - own.sizeDelta.x / 2;
            float top = own.position.y + own.sizeDelta.y / 2;
            for (int i = 0; i < cells.Count; i++)
            {
                int column = i % constraintCount;
                int row = i / constraintCount;
                cells[i].sizeDelta = new Vector2(width, height);
                cells[i].position = new Vector3(left + width * (column + 0.5f), top - height * (row + 0.5f), 0);
            }
        }
    }
}
