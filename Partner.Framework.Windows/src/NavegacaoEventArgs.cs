using System;

namespace Partner.Framework.Windows
{
	/// <summary>
	/// Argumentos do evento Navegacao do CdBase: o código do registro mostrado após Anterior/Próximo.
	/// </summary>
	public class NavegacaoEventArgs : EventArgs
	{
		private long codigo;

		public long Codigo
		{
			get { return codigo; }
			set { codigo = value; }
		}
	}
}
