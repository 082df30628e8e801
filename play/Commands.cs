/*
 * Splits one typed line into a verb and its argument and acts on the live scene. Click and slide
 * find an active object by name and drive its Button, its OnMouseDown handler or its Slider. Wait
 * hands the time to Engine, and show prints the object tree with a short readout of each component
 * a player would see. Run returns false only for quit, which ends Program's read loop; every other
 * line, including an empty or unknown one, keeps the loop going.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

namespace Play
{
    /// <summary>
    /// The typed commands: click NAME, slide NAME VALUE, wait SECONDS, show [NAME], quit. NAME is
    /// what GameObject.Find takes. A click or slide is followed by one frame, as a player's next
    /// action would be.
    /// </summary>
    public static class Commands
    {
        /// <summary>Runs one command; false once the player quits.</summary>
        public static bool Run(string line, TextWriter output)
        {
            line = line.Trim();
            // Only the first space splits: "slide BGMSlider 0.5" gives verb "slide" and argument
            // "BGMSlider 0.5", and a line with no space, such as "show", gets an empty argument.
            int space = line.IndexOf(' ');
            string verb = space < 0 ? line : line.Substring(0, space);
            string argument = space < 0 ? "" : line.Substring(space + 1).Trim();
            switch (verb)
            {
                case "click": Click(argument, output); Engine.Frame(); break;
                case "slide": Slide(argument, output); Engine.Frame(); break;
                // Invariant culture reads "wait 1.5" with a dot decimal in any locale; text that
                // isn't a number throws out of Run, since nothing here catches it.
                case "wait": Engine.Wait(float.Parse(argument, CultureInfo.InvariantCulture)); break;
                case "show": Show(argument, output); break;
                case "quit": return false;
                case "": break;
                default: output.WriteLine("unknown command: " + verb + " (click, slide, wait, show, quit)"); break;
            }
            return true;
        }

        static void Click(string name, TextWriter output)
        {
            GameObject target = GameObject.Find(name);
            // GameObject.Find skips inactive objects, so the buttons of a switched-off window
            // report as missing.
            if (target == null) { output.WriteLine("no active object " + name); return; }
            Button button = target.GetComponent<Button>();
            // Without a Button, any OnMouseDown method on the object's scripts is called instead.
            if (button == null) target.SendMessage("OnMouseDown");
            else if (button.interactable) button.onClick.Invoke();
            else output.WriteLine(name + " can't be pressed");
        }

        static void Slide(string argument, TextWriter output)
        {
            // Splitting at the last space lets the name itself contain spaces: "BGMSlider 0.5"
            // gives name "BGMSlider" and value 0.5, while a missing value ends in "no slider".
            int space = argument.LastIndexOf(' ');
            GameObject target = space < 0 ? null : GameObject.Find(argument.Substring(0, space));
            Slider slider = target == null ? null : target.GetComponent<Slider>();
            if (slider == null) { output.WriteLine("no slider " + argument); return; }
            // The Slider setter clamps to the slider's range and notifies its listeners, as a drag
            // would.
            slider.value = float.Parse(argument.Substring(space + 1), CultureInfo.InvariantCulture);
        }

        static void Show(string name, TextWriter output)
        {
            if (name == "")
            {
                output.WriteLine("scene " + SceneManager.GetActiveScene().buildIndex);
                // GetRootGameObjects includes inactive roots, so the empty form lists everything.
                foreach (GameObject root in SceneManager.GetActiveScene().GetRootGameObjects()) Print(root.transform, "", output);
                return;
            }
            GameObject target = GameObject.Find(name);
            if (target == null) output.WriteLine("no active object " + name);
            else Print(target.transform, "", output);
        }

        static void Print(Transform t, string indent, TextWriter output)
        {
            GameObject go = t.gameObject;
            // The " (inactive)" mark follows activeSelf only, so an active child under a
            // switched-off parent shows no mark.
            string line = indent + go.name + (go.activeSelf ? "" : " (inactive)") + " " + t.localPosition;
            foreach (Component c in go.GetComponents<Component>())
            {
                string seen = Describe(c);
                if (seen != null) line += " | " + seen;
            }
            output.WriteLine(line);
            for (int i = 0; i < t.childCount; i++) Print(t.GetChild(i), indent + "  ", output);
        }

        // What a player would see of a component.
        static string Describe(Component c)
        {
            if (c is Text text) return "Text \"" + text.text + "\" " + text.color;
            if (c is Image image) return "Image " + (image.sprite == null ? "none" : image.sprite.name);
            if (c is Button button) return button.interactable ? "Button" : "Button (can't be pressed)";
            if (c is Slider slider) return "Slider " + slider.value.ToString(CultureInfo.InvariantCulture);
            if (c is SpriteRenderer sprite) return "Sprite " + (sprite.sprite == null ? "none" : sprite.sprite.name);
            if (c is AudioSource sound) return "AudioSource volume " + sound.volume.ToString(CultureInfo.InvariantCulture);
            return null;
        }
    }
}
