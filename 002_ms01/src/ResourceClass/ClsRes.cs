/*
 * Wraps .NET resource files in one object that works in one of two modes, chosen at construction.
 * In writer mode it queues strings, images, byte arrays and other objects under keys and writes
 * them out on Close. In reader mode it looks values up by key through a ResourceManager bound to
 * the calling assembly. Save methods and Close need writer mode, and Load methods need reader
 * mode, since only the matching field is set. Save methods report failure by returning false after
 * writing the message to debug output.
 */
using System;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Drawing;
using System.Diagnostics;

namespace ResourceClass
{
    public class ClsRes
    {
        /// <summary>
        /// Set only in writer mode; it holds added resources until Close writes them to the file
        /// named at construction.
        /// </summary>
        private IResourceWriter m_ResWriter;
        /// <summary>
        /// Set only in reader mode.
        /// </summary>
        private ResourceManager m_ResManager;
        //initial resource for write or read
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsRes(bool isWrite, string ResourceName)
        {
            if (isWrite)
            {
                // In writer mode, ResourceName is the path of the .resources file to create.
                m_ResWriter = new ResourceWriter(ResourceName);
            }
            else
            { 
                // GetCallingAssembly gives the assembly of the code that called this constructor,
                // so resources are looked up there rather than in this class's own assembly.
                // ResourceName is then the base name of the embedded resources, not a file path.
                Assembly assem = Assembly.GetCallingAssembly();
    
                m_ResManager = new ResourceManager(ResourceName, assem);
            }
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        ~ClsRes()
        {
            return;
        }

        /// <summary>
        /// Save String to Resource File
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SaveResString(String strKey, String strValue)
        {
            try
            {
                // AddResource throws on a key already added, so a duplicate key returns false
                // here.
                m_ResWriter.AddResource(strKey, strValue);
                return true;
            }
            catch (System.Exception exc)
            {
                Debug.WriteLine(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Save Image to Resource File
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SaveImage(String strKey, String strImageFile)
        {
            try
            {
                // Image.FromFile throws for a missing or unreadable image file, which the catch
                // turns into false.
                Image image = Image.FromFile(strImageFile);
                m_ResWriter.AddResource(strKey, image);
                return true;
            }
            catch (System.Exception exc)
            {
                Debug.WriteLine(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Save Serializable Object
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SaveObject(String strKey, object obj)
        {
            try
            {
                // The writer serializes this object when resources are generated, so its type must
                // be serializable.
                m_ResWriter.AddResource(strKey, obj);
                return true;
            }
            catch (System.Exception exc)
            {
                Debug.WriteLine(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Save Byte[] Object
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool SaveObject(String strKey, Byte[] a)
        {
            try
            {
                m_ResWriter.AddResource(strKey, a);
                return true;
            }
            catch (System.Exception exc)
            {
                Debug.WriteLine(exc.Message);
                return false;
            }
        }

        /// <summary>
        /// Write the saved resources to the Resource File
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Close()
        {
            // Nothing reaches the file until this call writes all added resources. After it,
            // further Save calls throw inside their try blocks and return false.
            m_ResWriter.Close();
        }

        /// <summary>
        /// Load String from resource
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public String LoadResString(String strKey)
        {
            // GetString returns null when the key is absent from the resources and their culture
            // fallbacks, and throws if the stored value is not a string.
            return m_ResManager.GetString(strKey);
        }

        /// <summary>
        /// Load Image from Resource File
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Image LoadResImage(String strKey)
        {
            // A missing key yields null, which passes through the cast; a stored value that is not
            // an Image throws InvalidCastException.
            return (Image)m_ResManager.GetObject(strKey);
            
        }

        /// <summary>
        /// Load Byte[] from resource file
        /// </summary>
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Byte[] LoadResByte(String strKey)
        {
            return (Byte[])m_ResManager.GetObject(strKey);
        }

        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public object LoadResObjectr(String strKey)
        {
            // Returns whatever object is stored, or null for an absent key, leaving the type check
            // to the caller.
            return m_ResManager.GetObject(strKey);
        }

    }
}
