/*
 * Tracks how many callers currently block a character's movement, button activation and pause
 * abilities, with a separate counter for each. An ability stays off until every block on it has
 * been released. Each Block call raises its counter and each Unblock call lowers it, not below
 * zero, and then recomputes the ability's permission flag. Awake must run first, because the
 * update methods use the components it caches.
 */
using UnityEngine;

namespace MoreMountains.TopDownEngine
{
    [RequireComponent(typeof(CharacterMovement))]
    [RequireComponent(typeof(CharacterButtonActivation))]
    [RequireComponent(typeof(CharacterPause))]
    public class PlayerInputBlocker : MonoBehaviour
    {
        private CharacterMovement _characterMovement;
        private CharacterButtonActivation _characterButtonActivation;
        private CharacterPause _characterPause;

        /// <summary>
        /// Nested movement blocks: two BlockMovement calls followed by one UnblockMovement leave 1,
        /// so movement stays off.
        /// </summary>
        private int _blockCount = 0;
        private int _buttonBlockCount = 0;
        private int _pauseBlockCount = 0;

        private void Awake()
        {
            _characterMovement = GetComponent<CharacterMovement>();
            _characterButtonActivation = GetComponent<CharacterButtonActivation>();
            _characterPause = GetComponent<CharacterPause>();
        }

        public void BlockMovement()
        {
            _blockCount++;
            UpdateMovementPermitted();
        }

        public void UnblockMovement()
        {
            // Stopping at zero keeps a surplus unblock from making the count negative, which would
            // read as blocked.
            if (_blockCount > 0) _blockCount--;
            UpdateMovementPermitted();
        }

        private void UpdateMovementPermitted()
        {
            _characterMovement.AbilityPermitted = (_blockCount == 0);
        }

        public void BlockButton()
        {
            _buttonBlockCount++;
            UpdateButtonPermitted();
        }

        public void UnblockButton()
        {
            if (_buttonBlockCount > 0) _buttonBlockCount--;
            UpdateButtonPermitted();
        }

        private void UpdateButtonPermitted()
        {
            bool permitted = (_buttonBlockCount == 0);
            _characterButtonActivation.AbilityPermitted = permitted;
            // Button activation is also disabled as a component, not only flagged as not
            // permitted.
            _characterButtonActivation.enabled = permitted;
        }

        public void BlockPause()
        {
            _pauseBlockCount++;
            UpdatePausePermitted();
        }

        public void UnblockPause()
        {
            if (_pauseBlockCount > 0) _pauseBlockCount--;
            UpdatePausePermitted();
        }

        private void UpdatePausePermitted()
        {
            // Only the pause component is null-checked; when it is missing, pause calls change
            // just the counter.
            if (_characterPause != null)
            {
                _characterPause.AbilityPermitted = (_pauseBlockCount == 0);
            }
        }
    }
}
