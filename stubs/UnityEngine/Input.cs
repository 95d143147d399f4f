// Stand-in for the engine's Input (UnityEngine): keys, named buttons and axes, mouse; fed by Host each frame.
// Named buttons map to keys through InputManager.txt (`Name=key,key`) beside the program.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Input
    {
        static readonly Dictionary<KeyCode, int> holds = new Dictionary<KeyCode, int>();
        static HashSet<KeyCode> down = new HashSet<KeyCode>(), prev = new HashSet<KeyCode>();
        static bool resetAxes;
        internal static Vector3 mousePos;
        internal static float pendingScroll;
        static float scroll;
        static Dictionary<string, KeyCode[]> buttons;

        internal static void Hold(KeyCode key, int frames)
        {
            holds.TryGetValue(key, out int left);
            holds[key] = Math.Max(left, frames);
        }

        // Applies the input queued for this frame.
        internal static void BeginFrame()
        {
            prev = down;
            down = new HashSet<KeyCode>();
            foreach (KeyCode k in new List<KeyCode>(holds.Keys))
            {
                down.Add(k);
                if (--holds[k] <= 0) holds.Remove(k);
            }
            scroll = pendingScroll;
            pendingScroll = 0;
            resetAxes = false;
        }

        internal static void Reset()
        {
            holds.Clear();
            down = new HashSet<KeyCode>();
            prev = new HashSet<KeyCode>();
            mousePos = Vector3.zero;
            pendingScroll = scroll = 0;
            resetAxes = false;
        }

        public static bool GetKey(KeyCode key) => down.Contains(key);
        /// <summary>
        /// Only GetKeyDown, anyKeyDown and the scroll axis honour the ResetInputAxes flag here;
        /// GetKey and GetButton keep reporting held keys, while Unity's reset reads buttons as
        /// released for one frame.
        /// </summary>
        public static bool GetKeyDown(KeyCode key) => !resetAxes && down.Contains(key) && !prev.Contains(key);

        public static bool anyKeyDown
        {
            get
            {
                if (resetAxes) return false;
                foreach (KeyCode k in down) if (!prev.Contains(k)) return true;
                return false;
            }
        }

        public static Vector3 mousePosition => mousePos;
        public static bool GetMouseButton(int button) => GetKey(KeyCode.Mouse0 + button);
        public static bool GetMouseButtonDown(int button) => GetKeyDown(KeyCode.Mouse0 + button);

        public static void ResetInputAxes() { resetAxes = true; scroll = 0; }

        public static bool GetButton(string name) { foreach (KeyCode k in Button(name)) if (GetKey(k)) return true; return false; }
        public static bool GetButtonDown(string name) { foreach (KeyCode k in Button(name)) if (GetKeyDown(k)) return true; return false; }

        public static float GetAxis(string name)
        {
            if (name == "Mouse ScrollWheel" || name == "MouseWheel") return resetAxes ? 0 : scroll;
            // A named button reads as exactly 1 or 0 here, never negative and never in between; in
            // Unity, GetAxis eases the value through -1..1 using the axis's own settings.
            return GetButton(name) ? 1f : 0f;
        }

        static KeyCode[] Button(string name)
        {
            if (buttons == null) LoadButtons();
            if (buttons.TryGetValue(name, out KeyCode[] keys)) return keys;
            throw new ArgumentException($"Input Button {name} is not setup.");
        }

        static void LoadButtons()
        {
            buttons = new Dictionary<string, KeyCode[]>();
            string path = Path.Combine(AppContext.BaseDirectory, "InputManager.txt");
            if (!File.Exists(path)) { Debug.LogError("InputManager.txt not found beside the program"); return; }
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                int eq = line.IndexOf('=');
                if (line.Length == 0 || line.StartsWith("#") || eq <= 0) continue;
                var keys = new List<KeyCode>();
                foreach (string k in line.Substring(eq + 1).Split(','))
                {
                    KeyCode code = KeyFromName(k.Trim());
                    if (code != KeyCode.None) keys.Add(code);
                }
                buttons[line.Substring(0, eq).Trim()] = keys.ToArray();
            }
        }

        // The engine's key names: "a", "1", "[1]", "up", "space", "left shift", "f1", "`", "mouse 0"...; "comma" for "," (which splits a line's keys).
        internal static KeyCode KeyFromName(string name)
        {
            name = name.ToLowerInvariant();
            if (name.Length == 0) return KeyCode.None;
            if (name.Length == 1)
            {
                char ch = name[0];
                if (ch >= 'a' && ch <= 'z') return KeyCode.A + (ch - 'a');
                if (ch >= '0' && ch <= '9') return KeyCode.Alpha0 + (ch - '0');
                if (Enum.IsDefined(typeof(KeyCode), (int)ch)) return (KeyCode)ch;
            }
            if (name.Length == 3 && name[0] == '[' && name[2] == ']')
            {
                char ch = name[1];
                if (ch >= '0' && ch <= '9') return KeyCode.Keypad0 + (ch - '0');
                switch (ch) { case '.': return KeyCode.KeypadPeriod; case '/': return KeyCode.KeypadDivide; case '*': return KeyCode.KeypadMultiply;
                              case '-': return KeyCode.KeypadMinus; case '+': return KeyCode.KeypadPlus; case '=': return KeyCode.KeypadEquals; }
            }
            if (name.StartsWith("mouse ") && int.TryParse(name.Substring(6), out int b)) return KeyCode.Mouse0 + b;
            if (name[0] == 'f' && int.TryParse(name.Substring(1), out int f) && f >= 1 && f <= 15) return KeyCode.F1 + (f - 1);
            switch (name)
            {
                case "up": return KeyCode.UpArrow; case "down": return KeyCode.DownArrow;
                case "left": return KeyCode.LeftArrow; case "right": return KeyCode.RightArrow;
                case "space": return KeyCode.Space; case "comma": return KeyCode.Comma; case "return": return KeyCode.Return; case "enter": return KeyCode.KeypadEnter;
                case "escape": return KeyCode.Escape; case "backspace": return KeyCode.Backspace; case "tab": return KeyCode.Tab;
                case "delete": return KeyCode.Delete; case "clear": return KeyCode.Clear; case "insert": return KeyCode.Insert;
                case "home": return KeyCode.Home; case "end": return KeyCode.End; case "page up": return KeyCode.PageUp; case "page down": return KeyCode.PageDown;
                case "left shift": return KeyCode.LeftShift; case "right shift": return KeyCode.RightShift;
                case "left ctrl": return KeyCode.LeftControl; case "right ctrl": return KeyCode.RightControl;
                case "left alt": return KeyCode.LeftAlt; case "right alt": return KeyCode.RightAlt;
            }
            Debug.LogError($"Input key named: {name} is unknown");
            return KeyCode.None;
        }
    }
}
