using UnityEngine;
using System;
using System.Collections.Generic;

namespace MoreMountains.Tools
{
	/// A struct used to make a variable observable, and use it in your events
    public struct Observable<T>
    {
        /// an event you can call when the value has changed
        public Action OnValueChanged;
        /// an event you can call when the value has changed, with the value as a param
        public Action<T> OnValueChangedTo;
        /// an event you can call when the value has changed, with the previous value, and the new value as params
        public Action<T, T> OnValueChangedFromTo;
        
        /// <summary>
        /// As a struct, copies have their own value and handlers, so changing a copy does not
        /// notify the original's listeners.
        /// </summary>
        private T _value;
        /// The actual value of this observable
        public T Value
        {
            get { return this._value; }
            set
            {
                // Assigning an equal value raises no events; equality uses
                // EqualityComparer<T>.Default, so reference types without an Equals override
                // compare by reference.
                if (!EqualityComparer<T>.Default.Equals(value, this._value))
                {
                    // The previous value is kept before overwriting so OnValueChangedFromTo can
                    // receive both.
                    T old = _value;
                    _value = value;
                    OnValueChanged?.Invoke();
                    OnValueChangedTo?.Invoke(_value);
                    OnValueChangedFromTo?.Invoke(old, _value);
                }
            }
        }
        
        /// <summary>
        /// Implicit conversion from Observable to its base type.
        /// </summary>
        /// <param name="observable">Observable value</param>
        public static implicit operator T(Observable<T> observable)
        {
            return observable.Value;
        }
    }
}
