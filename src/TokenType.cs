/*
 * Defines four token kinds, implicitly numbered 0 to 3 in declaration order.
 */
namespace WindowsFormsControlLibrary1
{
    public enum TokenType { TOKEN_TYPE_OBJECT, TOKEN_TYPE_ABSTRACT, TOKEN_TYPE_BLOCK_MESSAGE, TOKEN_TYPE_SALMON_MESSAGE };
}
