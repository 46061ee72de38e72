using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace MIRADOR.Tests
{
	/// <summary>
	/// Répond aux boîtes modales que le code du programme ouvre : chaque réponse en file s'applique, dans l'ordre,
	/// à la prochaine fenêtre modale qui s'ouvre (elle remplit ses champs et la ferme).
	/// </summary>
	public static class Dialogues
	{
		private static readonly Queue<Action<Form>> Reponses = new Queue<Action<Form>>();
		private static readonly List<Form> Traitees = new List<Form>();
		private static Timer Minuteur;
		public static readonly List<string> Vues = new List<string>();

		public static void Repondre(Action<Form> Reponse)
		{
			if (Minuteur == null)
			{
				Minuteur = new Timer();
				Minuteur.Interval = 50;
				Minuteur.Tick += Tick;
				Minuteur.Start();
			}
			Reponses.Enqueue(Reponse);
		}

		/// <summary>Ferme la prochaine boîte modale (message compris) avec ce résultat.</summary>
		public static void Repondre(DialogResult Resultat)
		{
			Repondre(f => f.DialogResult = Resultat);
		}

		/// <summary>Oublie les réponses qu'aucune boîte n'a prises.</summary>
		public static void Oublier()
		{
			Reponses.Clear();
		}

		private static void Tick(object sender, EventArgs e)
		{
			Traitees.RemoveAll(f => !f.Visible);
			if (Reponses.Count == 0)
				return;
			foreach (Form f in Application.OpenForms)
			{
				if (f.Modal && f.Visible && !Traitees.Contains(f))
				{
					Traitees.Add(f);
					Vues.Add(f.GetType().Name + ":" + f.Text + ":" + TexteDe(f));
					Reponses.Dequeue()(f);
					return;
				}
			}
		}

		private static string TexteDe(Control c)
		{
			// le texte d'une boîte de message de Mono est dessiné, pas porté par un Label
			FieldInfo Msg = c.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
			string T = Msg != null ? (string)Msg.GetValue(c) : "";
			foreach (Control e in c.Controls)
				T += (e is Label ? e.Text + " " : "") + TexteDe(e);
			return T;
		}

		public static T Champ<T>(object o, string Nom)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				FieldInfo f = t.GetField(Nom, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
				if (f != null)
					return (T)f.GetValue(o);
			}
			throw new MissingFieldException(Nom);
		}

		public static object Appel(object o, string Nom, params object[] Args)
		{
			for (Type t = o.GetType(); t != null; t = t.BaseType)
			{
				MethodInfo m = t.GetMethod(Nom, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
				if (m != null)
					return m.Invoke(o, Args);
			}
			throw new MissingMethodException(Nom);
		}
	}
}
