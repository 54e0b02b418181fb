namespace org.xml.sax
{
    public interface Attributes
    {
    }
}
