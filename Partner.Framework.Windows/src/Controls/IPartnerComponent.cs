using System;

namespace Partner.Framework.Windows.Controls
{
    /// <summary>
    /// Shared contract for data-entry inputs: a nullable value, a required flag and message, and
    /// null-safe typed reads of the value.
    /// </summary>
    public interface IPartnerComponent
    {
        /// <summary>
        /// Define se o campo deve ser obrigatório ou não.
        /// </summary>
        bool Requerido
        {
            get;
            set;
        }

        string RequeridoMsg
        {
            get;
            set;
        }

        /// <summary>
        /// Retorna/Define o valor do componente.
        /// </summary>
        object Vlr
        {
            get;
            set;
        }

        /// <summary>
        /// Retorna se o usuário forneceu um valor no componente.
        /// </summary>
        bool ValorInformado
        {
            get;
        }

        string ToString();
        bool? ToBoolean();
        byte? ToByte();
        char? ToChar();
        DateTime? ToDateTime();
        decimal? ToDecimal();
        double? ToDouble();
        short? ToInt16();
        int? ToInt32();
        long? ToInt64();
        sbyte? ToSByte();
        float? ToSingle();
        ushort? ToUInt16();
        uint? ToUInt32();
        ulong? ToUInt64();
    }
}
