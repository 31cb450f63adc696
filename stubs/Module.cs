// Stand-in for the RF data module, not part of the program: a plain console program on the far
// end of a pty pair that answers the module protocol of ../shared/DESIGN.md and prints one line
// per message it handles. Build: mcs -out:stubs/Module.exe stubs/Module.cs
// Run: mono stubs/Module.exe [product: 925 (default), 434, 9MW5, 9M2W] [pty: stubs/module.tty]
using System;
using System.IO;
using System.Text;

class Module
{
    static FileStream port;

    static byte[] ReadBytes(int count)
    {
        byte[] data = new byte[count];
        for (int n = 0; n < count; )
        {
            int got = port.Read(data, n, count - n);
            if (got <= 0)
                throw new EndOfStreamException();
            n += got;
        }
        return data;
    }

    static void Answer(byte[] data)
    {
        port.Write(data, 0, data.Length);
        port.Flush();
    }

    static void Main(string[] args)
    {
        string product = args.Length > 0 ? args[0] : "925";
        port = new FileStream(args.Length > 1 ? args[1] : "stubs/module.tty", FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
        byte[] name = new byte[32];
        Encoding.ASCII.GetBytes("Module-" + product, 0, 7 + product.Length, name, 0);
        // The settings it holds: head FE and a working frequency in the product's band, in kHz.
        byte[] settings = new byte[32];
        int kHz = product == "434" ? 434000 : 915000;
        settings[0] = 0xFE;
        settings[7] = (byte)(kHz >> 16);
        settings[8] = (byte)(kHz >> 8);
        settings[9] = (byte)kHz;
        int records = 0, dataBytes = 0;
        Console.WriteLine("Module-{0} ready", product);
        while (true)
        {
            int head = port.ReadByte();
            if (head < 0)
                break;
            switch (head)
            {
                case 0xFA:
                    Console.WriteLine("read product");
                    Answer(name);
                    break;
                case 0xFB:
                    Console.WriteLine("read settings");
                    Answer(settings);
                    break;
                case 0xFE:
                    Array.Copy(ReadBytes(31), 0, settings, 1, 31);
                    Console.WriteLine("settings written: {0}", BitConverter.ToString(settings));
                    Answer(settings);
                    break;
                case 0xFC:
                    Console.WriteLine("test item {0}", ReadBytes(1)[0]);
                    break;
                case 0x3A:
                    int length = ReadBytes(1)[0];
                    byte[] record = ReadBytes(length + 4);
                    records++;
                    dataBytes += length;
                    Console.WriteLine("firmware record {0}: address {1:X2}{2:X2}, type {3}, {4} bytes", records, record[0], record[1], record[2], length);
                    if (record[2] == 1)
                    {
                        Console.WriteLine("firmware end: {0} records, {1} data bytes", records, dataBytes);
                        records = dataBytes = 0;
                    }
                    Answer(new byte[] { 0x06 });
                    break;
                default:
                    byte[] packet = new byte[146];
                    packet[0] = (byte)head;
                    Array.Copy(ReadBytes(145), 0, packet, 1, 145);
                    Console.WriteLine("test packet returned");
                    Answer(packet);
                    break;
            }
        }
    }
}
