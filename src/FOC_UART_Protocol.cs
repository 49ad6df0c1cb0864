/*
 * Implements the host side of a motor controller's serial protocol, in which every exchange is one
 * 9-byte request followed by one 9-byte reply. Each command method fills a request frame and sends
 * it with uart_write. It then reads exactly one reply with uart_read and checks the start byte,
 * checksum and echoed command code before decoding the 4-byte payload. The parameter helpers wrap
 * parameterRead and parameterWrite, converting between user units and either raw 32-bit words or
 * signed 16.16 fixed point. All methods share one SerialPort and block until their reply is
 * handled, so calls must be made one at a time.
 */
using System;
using System.IO.Ports;
using System.Collections.Generic;
using System.Linq;

namespace WindowsFormsApplication1
{
  /// <summary>
  /// Wraps one serial port with the frame encoding, validation and unit conversions; a public
  /// counter records failed read attempts.
  /// </summary>
  public class FOC_UART_Protocol
  {
    /// <summary>
    /// Lists the specific status types of the UART communication.
    /// </summary>
    public enum Status
    {
      /// <summary>
      /// The only non-error value; every command returns early with the first non-success status
      /// produced by a step, leaving its ref outputs as they were at that point.
      /// </summary>
      success,                             //!< The operation has completed with no errors.
      uart_read_error_start_byte,          //!< An error in the received start byte
      uart_read_error_checksum,            //!< A checksum did not compute correctly.
      uart_read_timeout_error,             //!< The UART timed while waiting for communication to complete.
      uart_read_buffer_too_small,          //!< The internal buffer is to small to hold received data.
      /// <summary>
      /// uart_read returns this when its single Read call yields fewer bytes than requested; that
      /// case is not retried and does not bump Uart_Error_Counts.
      /// </summary>
      uart_read_serial_port_too_few_bytes, //!< UART Serial port returned too few bytes
      /// <summary>
      /// Besides a wrong echoed command code, debugRead also returns this for an instance number
      /// outside 0 to 3, without any serial traffic.
      /// </summary>
      uart_read_invalid_response_code,     //!< Error returned if the UART Command Response value is invalid
      /// <summary>
      /// Returned by uart_read once retry_count attempts have all thrown.
      /// </summary>
      uart_read_retries_exceeded,          //!< Hit retry counter without receiving valid response
      uart_write_error_start_byte,         //!< An error in the received start byte
      uart_write_error_checksum,           //!< A checksum did not compute correctly.
      uart_write_timeout_error,            //!< The UART timed while waiting for communication to complete.
      uart_write_buffer_too_small,         //!< The internal buffer is to small to hold received data.
      /// <summary>
      /// uart_read also returns this status when the port is closed, so a closed port reports the
      /// same value from either direction.
      /// </summary>
      uart_write_serial_port_closed,       //!< UART serial port is closed.
      /// <summary>
      /// pwmPeriodRead returns this when the device reports a frequency code outside 0 to 2.
      /// </summary>
      uart_write_general_exception,        //!< UART write general exception.
      uart_write_retries_exceeded          //!< Hit retry counter without receiving ACK
    }

    /// <summary>
    /// The ordinal is sent in request byte 1, and a valid reply echoes it with bit 7 set; for
    /// example, set_buffer is 4, so its reply carries 0x84.
    /// </summary>
    public enum CommandCode
    {
      version,
      set_address,
      read_word,
      write_word,
      set_buffer,
      parameter_read,
      parameter_write,
      cafe_register_read
    }

    /// <summary>
    /// The ordinal is sent in request byte 2; the 74 members take values 0 to 73, so each fits the
    /// byte. Inserting or reordering a member shifts the code sent for every member after it.
    /// </summary>
    public enum ParameterCode
    {
      status,
      motor_speed,
      speed_ref,
      pi_out,
      debug_1,
      debug_2,
      debug_3,
      debug_4,
      pwm_freq,
      admin_state,
      speed_command,
      over_current_limit,
      dt,
      speed_Kp,
      speed_Ki,
      speed_Ks,
      speed_min,
      speed_max,
      duty_cycle,
      align_time,
      go_time,
      time_base,
      comm_angle_advance_rise,
      comm_angle_advance_fall,
      dt_leading_ticks,
      dt_trailing_ticks,
      auto_accel,
      debug_array,
      duty_factor,
      duty_offset,
      dac_debug1_scale,
      dac_debug2_scale,
      current_Kp,
      current_Ki,
      current_Ks,
      current_min,
      current_max,
      current_control,
      current_iq_ref,
      num_of_zc_sample,
      blanking_sample_counts,
      close_loop_speed_command,
      adc_zero_cross_offset,
      zero_cross_sampling_point,
      current_iq_ramp_rate,
      close_loop_ramp_rate,
      automatic_balnking_time,
      reverse_flag,
      current_bus_resistor,
      amplifier_gain,
      oc_reset,
      dac_debug_select_number,
      debug_box1_int32,
      debug_box2_int32,
      debug_box3_fix16,
      debug_box4_fix16,
      control_freq,
      pwm_duty_ticks_count,
      hall_to_mos_array,
      vbus_voltage,
      PPD_Charge_Duty,
      PPD_Discharge_Percent,
      PPD_Pulse_Counts,
      PPD_MAX_ADC,
      PPD_MAX_ADC_Diff,
      PPD_Current_Phase,
      PPD_Smooth_Count_Target,
      PPD_Tune_Duty_Ramp,
      PPD_Tuning_Last_Count,
      Current_Cutoff_Filter,
      PPD_Test_Mode,
      control_mode_select_number,
      close_loop_current_command,
      coasting_timeout
      
    }

    /// <summary>
    /// Explicit register addresses; cafeRegisterRead sends the value as the big-endian 32-bit
    /// payload, so DRVEN (0x66) goes out as bytes 00 00 00 66.
    /// </summary>
    public enum CafeRegAddress
    {
      SYSSTAT = 0x00,
      DEVID = 0x08,
      VERID = 0x09,
      PWRCTL = 0x10,
      PWRSTAT = 0x11,
      PWRSET = 0x12,
      IMOD = 0x13,
      SSCFG = 0x14,
      CFGAIO0 = 0x20,
      CFGAIO1 = 0x21,
      CFGAIO2 = 0x22,
      CFGAIO3 = 0x23,
      CFGAIO4 = 0x24,
      CFGAIO5 = 0x25,
      CFGAIO6 = 0x26,
      CFGAIO7 = 0x27,
      CFGAIO8 = 0x28,
      CFGAIO9 = 0x29,
      CAFESET = 0x2A,
      HPDAC = 0x2B,
      LPDACHB = 0x2C,
      LPDACLB = 0x2D,
      ADCSCAN = 0x2E,
      ADCPMUX = 0x2F,
      PROTINTM = 0x30,
      PROTSTAT = 0x31,
      AIODOUT0 = 0x32,
      AIODOUT1 = 0x33,
      AIODIN0 = 0x34,
      AIODIN1 = 0x35,
      AIOINTM = 0x36,
      AIOINTF = 0x37,
      CAFEEN = 0x38,
      CFGDRV0 = 0x60,
      CFGDRV1 = 0x61,
      CFGOHI6 = 0x62,
      CFGOHI7 = 0x63,
      DOUTDRV = 0x64,
      DINDRV = 0x65,
      DRVEN = 0x66
    }

    /// <summary>
    /// The start bytes of a request and of its reply, and the size of every frame.
    /// </summary>
    private const byte start_byte_request = 0x89;
    /// <summary>
    /// Every reply must begin with this byte; each command checks it before the checksum and the
    /// echoed code.
    /// </summary>
    private const byte start_byte_response = 0xEE;
    /// <summary>
    /// Frame layout: byte 0 start, byte 1 command, byte 2 parameter code or flags, byte 3 zero,
    /// bytes 4 to 7 big-endian payload, byte 8 checksum of bytes 0 to 7.
    /// </summary>
    private const byte message_size = 9;

    /// <summary>
    /// Values 0 to 6 match the codes that intToAngleAdvanceType maps from an int.
    /// </summary>
    public enum CommAngleAdvanceType
    {
      degrees_30 = 0,
      degrees_22p5 = 1,
      degrees_15 = 2,
      degrees_7p5 = 3,
      degrees_3p75 = 4,
      degrees_1p875 = 5,
      degrees_0p9375 = 6
    }

    /// <summary>
    /// The retry loops in uart_write and uart_read run while retry &lt; retry_count, so a value of
    /// 1 gives exactly one attempt each; raising it adds attempts separated by the loops' sleeps.
    /// </summary>
    private const int retry_count = 1;
    private const int Uart_Error_Counts_Limit = 4;    
    private const double hclk_freq = 4e6;
    /// <summary>
    /// Incremented once for each thrown exception in uart_read; nothing in this class resets it, so
    /// it accumulates over the object's lifetime.
    /// </summary>
    public int Uart_Error_Counts = 0;
    /// <summary>
    /// Shared by every method; the caller owns opening it and setting its timeouts, and ReadTimeout
    /// bounds how long uart_read blocks on an empty buffer.
    /// </summary>
    public System.IO.Ports.SerialPort mSerialPort;

    public FOC_UART_Protocol(ref System.IO.Ports.SerialPort serialPort)
    {      
      // Keeps a reference to the caller's SerialPort object; the ref parameter is never reassigned
      // here.
      mSerialPort = serialPort;     
      if (mSerialPort.IsOpen)
      {         
          // Discards bytes received before this object existed, so the first reply read is not
          // preceded by stale data; a closed port is left untouched.
          clearUartFifo();
      }
    }

    /*****************************************************************************************
     *****************************     COMMANDS       ****************************************
     *****************************************************************************************/

    /// <summary>
    /// Retrieves the current firmware version from the processor.
    /// </summary>
    /// <param name="type">Reference parameter used to return a value indicating the type of the firmware image.</param>
    /// <param name="major">Reference parameter used to return the current major version number.</param>
    /// <param name="minor">Reference parameter used to return the current minor version number.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status getVersion(ref int type, ref int major, ref int minor)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];

      // Bytes 2 to 7 stay zero from the array allocation, so the request carries only the command;
      // its checksum is 0x89 + 0x00 = 0x89.
      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.version);
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      // uart_write drains pending input after sending, which makes the next uart_read start at
      // this command's reply.
      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;
      
      // The checks run in a fixed order: start byte, then checksum, then echoed code. The first
      // failure decides the status, and type, major and minor are left unchanged.
      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.version | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      // Byte 4 of the reply is not used; bytes 5, 6 and 7 are taken as values 0 to 255.
      type = rx_buffer[5];
      major = rx_buffer[6];
      minor = rx_buffer[7];
      return Status.success;
    }

    /// <summary>
    /// Sets the motor control serial communication address.
    /// </summary>
    /// <param name="address">32bit address of the motor control.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status setAddress(uint address)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];
      byte[] int_buffer = new byte[4];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.set_address);
      // The address goes out big-endian in bytes 4 to 7; for example, 0x01020304 becomes 01 02 03
      // 04, and the checksum is 0x89 + 0x01 + 0x01 + 0x02 + 0x03 + 0x04 = 0x94.
      int_to_buffer(address, ref int_buffer);
      tx_buffer[4] = int_buffer[0];
      tx_buffer[5] = int_buffer[1];
      tx_buffer[6] = int_buffer[2];
      tx_buffer[7] = int_buffer[3];
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;
      
      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.set_address | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      return Status.success;
    }

    /// <summary>
    /// Reads a word of data at the current base address and increments the offset.
    /// The base address and offset addresses are set with the set_buffer command.
    /// </summary>
    /// <param name="data">Reference parameter used to return the value of the buffer read.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status readWord(ref uint data)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.read_word);
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.read_word | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      // Moves payload bytes 4 to 7 down to 0 to 3 because buffer_to_int decodes only the first
      // four bytes. This overwrites the header, so it must come after the validation; for example,
      // 00 00 01 2C decodes to 300.
      rx_buffer[0] = rx_buffer[4];
      rx_buffer[1] = rx_buffer[5];
      rx_buffer[2] = rx_buffer[6];
      rx_buffer[3] = rx_buffer[7];
      data = buffer_to_int(rx_buffer);
      return Status.success;
    }
    /// <summary>
    /// Writes a word of data at the current base offset and increments the offset.
    /// The base address and offset addresses are set with the set_buffer command.
    /// </summary>
    /// <param name="data">32bit word of data to write to the buffer.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status writeWord(uint data)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];
      byte[] int_buffer = new byte[4];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.write_word);
      // The word is sent big-endian in bytes 4 to 7 with byte 2 left zero; the reply carries no
      // data and is only validated.
      int_to_buffer(data, ref int_buffer);
      tx_buffer[4] = int_buffer[0];
      tx_buffer[5] = int_buffer[1];
      tx_buffer[6] = int_buffer[2];
      tx_buffer[7] = int_buffer[3];
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.write_word | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      return Status.success;
    }
    /// <summary>
    /// Sets the internal base address of the read and write commands.  Stops or starts 
    /// a collection of data into the internal scope memory buffer.
    /// </summary>
    /// <param name="auto_increment">Auto increment address after each read or write to scope memory.</param>
    /// <param name="buffer_offset"> offset address of the 12bit Scope RAM.</param>
    /// <param name="start_collecting">Start dumping data into the scope buffer.</param>
    /// <param name="stop_collecting">Stop dumping data into the scope buffer.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status setBuffer(bool auto_increment, int buffer_offset, bool start_collecting, bool stop_collecting)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.set_buffer);
      // Byte 2 is a bit set: 0x01 auto increment, 0x02 start, 0x04 stop. All three true gives
      // 0x07, and all false leaves 0x00.
      if (auto_increment)
      {
        tx_buffer[2] = 0x01;
      }
      if (start_collecting)
      {
        tx_buffer[2] |= 0x02;
      }
      if (stop_collecting)
      {
        tx_buffer[2] |= 0x04;
      }
      tx_buffer[3] = 0x00;
      tx_buffer[4] = 0x00;
      tx_buffer[5] = 0x00;
      // Only the low 16 bits of the offset are sent, big-endian in bytes 6 and 7; 0x0ABC gives
      // 0x0A 0xBC, and 0x12345 is cut to 0x23 0x45.
      tx_buffer[6] = (byte)((buffer_offset >> 8) & 0xff);
      tx_buffer[7] = (byte)((buffer_offset) & 0xff);
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.set_buffer | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      return Status.success;
    }
    /// <summary>
    /// Reads data from a pre-decided list of parameter values.
    /// </summary>
    /// <param name="parameter">The parameter to be read.</param>
    /// <param name="data">Reference parameter used to return the value.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status parameterRead(ParameterCode parameter, ref float data)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.parameter_read);
      // The parameter ordinal fills byte 2; for example, dt is 12, so the request checksum is 0x89
      // + 0x05 + 0x0C = 0x9A.
      tx_buffer[2] = (byte)parameter;
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.parameter_read | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      rx_buffer[0] = rx_buffer[4];
      rx_buffer[1] = rx_buffer[5];
      rx_buffer[2] = rx_buffer[6];
      rx_buffer[3] = rx_buffer[7];
      // The payload is taken as signed 16.16 fixed point: 0x00018000 gives 1.5, and 0xFFFF8000
      // gives -32768, which is -0.5.
      int data_int = buffer_to_sint(rx_buffer);
      data = fix16_to_float(data_int);
      return Status.success;
    }
    /// <summary>
    /// Writes data to a pre-decided list of parameter values.
    /// </summary>
    /// <param name="parameter">The parameter to be written.</param>
    /// <param name="data">The new data to be written.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status parameterWrite(ParameterCode parameter, float data)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];
      byte[] int_buffer = new byte[4];
      // float_to_fix16 truncates to a multiple of 1/65536, so 0.1 goes out as 6553 and reads back
      // as about 0.09999. The value must lie inside the signed 16.16 range, about -32768 to
      // 32767.99998, to convert meaningfully.
      uint data_int = float_to_fix16(data);

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.parameter_write);
      tx_buffer[2] = (byte)parameter;
      int_to_buffer(data_int, ref int_buffer);
      tx_buffer[4] = int_buffer[0];
      tx_buffer[5] = int_buffer[1];
      tx_buffer[6] = int_buffer[2];
      tx_buffer[7] = int_buffer[3];
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.parameter_write | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      return Status.success;
    }
    /// <summary>
    /// Reads data from a pre-decided list of parameter values.
    /// </summary>
    /// <param name="parameter">The parameter to be read.</param>
    /// <param name="data">Reference parameter used to return the value.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status parameterRead(ParameterCode parameter, ref uint data)
    {
      // Same exchange as the float overload; C# picks between them from the type of the ref
      // argument, and this one returns the payload as an unscaled unsigned word.
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.parameter_read);
      tx_buffer[2] = (byte)parameter;
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.parameter_read | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      rx_buffer[0] = rx_buffer[4];
      rx_buffer[1] = rx_buffer[5];
      rx_buffer[2] = rx_buffer[6];
      rx_buffer[3] = rx_buffer[7];
      // No fixed-point scaling is applied, so a parameter written through the float overload reads
      // back here 65536 times larger; 1.0 appears as 0x00010000.
      data = buffer_to_int(rx_buffer);
      return Status.success;
    }
    /// <summary>
    /// Writes data to a pre-decided list of parameter values.
    /// </summary>
    /// <param name="parameter">The parameter to be written.</param>
    /// <param name="data">The new data to be written.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status parameterWrite(ParameterCode parameter, uint data)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];
      byte[] int_buffer = new byte[4];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.parameter_write);
      tx_buffer[2] = (byte)parameter;
      // The raw word is sent unscaled: 1 goes out as 00 00 00 01, where the float overload sends
      // 1.0 as 00 01 00 00.
      int_to_buffer(data, ref int_buffer);
      tx_buffer[4] = int_buffer[0];
      tx_buffer[5] = int_buffer[1];
      tx_buffer[6] = int_buffer[2];
      tx_buffer[7] = int_buffer[3];
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.parameter_write | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      return Status.success;
    }
    /// <summary>
    /// Reads a CAFE registrer value from a user selected CAFE register address.
    /// </summary>
    /// <param name="address">The parameter to be read.</param>
    /// <param name="data">Reference parameter used to return the value.</param>
    /// <returns>Returns a Status reflecting the operation success or error type.</returns>
    public Status cafeRegisterRead(CafeRegAddress address, ref uint data)
    {
      Status s = Status.success;
      byte[] tx_buffer = new byte[message_size];
      byte[] rx_buffer = new byte[message_size];
      byte[] int_buffer = new byte[4];

      tx_buffer[0] = start_byte_request;
      tx_buffer[1] = (byte)(CommandCode.cafe_register_read);
      // The register address travels as the 32-bit payload, and byte 2 stays zero.
      int_to_buffer((uint)address, ref int_buffer);
      tx_buffer[4] = int_buffer[0];
      tx_buffer[5] = int_buffer[1];
      tx_buffer[6] = int_buffer[2];
      tx_buffer[7] = int_buffer[3];
      tx_buffer[8] = calc_checksum(8, tx_buffer);

      s = uart_write(message_size, tx_buffer);
      if (s != Status.success) return s;

      s = uart_read(message_size, ref rx_buffer);
      if (s != Status.success) return s;

      if (rx_buffer[0] != start_byte_response)
      {
        return Status.uart_read_error_start_byte;
      }
      if (calc_checksum(8, rx_buffer) != rx_buffer[8])
      {
        return Status.uart_read_error_checksum;
      }
      if (rx_buffer[1] != (byte)((int)CommandCode.cafe_register_read | 0x80))
      {
        return Status.uart_read_invalid_response_code;
      }
      rx_buffer[0] = rx_buffer[4];
      rx_buffer[1] = rx_buffer[5];
      rx_buffer[2] = rx_buffer[6];
      rx_buffer[3] = rx_buffer[7];
      // The register value is returned as the raw unsigned payload.
      data = buffer_to_int(rx_buffer);
      return Status.success;
    }

    /*****************************************************************************************
     **************************     PARAMETER COMMANDS       *********************************
     *****************************************************************************************/

    public Status statusRead(ref List<string> statusStrings)
    {
      uint status = 0;
      // Uses the unsigned overload, so the status word keeps its raw bit layout.
      Status s = parameterRead(ParameterCode.status, ref status);
      if (s != Status.success) return s;
      // The caller's list is replaced only after a successful read; on failure it keeps whatever
      // it held.
      statusStrings = new List<string>();

      if (status == 0)
      {
        statusStrings.Add("Motor Not Enable");
      }
      else
      {
        // Adds one entry per set bit in ascending bit order; for example, 0x05 gives "Motor
        // Enabled" then "Closed Loop". A set bit from 11 to 31 makes Status_String return null,
        // and that null is added to the list.
        for (int i = 0; i < 32; i++)
        {
          if (((1 << i) & status) != 0)
          {
            statusStrings.Add(Status_String(i));
          }
        }
      }
      return Status.success;
    }

    public Status motorSpeedRead(ref double speed)
    {
      uint speed_int = 0;
      Status s = parameterRead(ParameterCode.motor_speed, ref speed_int);
      if (s != Status.success) return s;
      // The reading is the tick count of one commutation sector at 2.56 us per tick, and six
      // sectors make one electrical revolution. For example, 1000 ticks gives 1 / (1000 * 6 *
      // 2.56e-6) ≈ 65.1 Hz. A count of 0, a stopped motor, gives 0 Hz.
      float Ts = (float)(2.56 / 1000000); //speed period is 2.56us        
      speed = speed_int == 0 ? 0 : 1.0 / ((float)speed_int * 6 * Ts);
      return Status.success;
    }

    public Status speedRefRead(ref int speed)
    {
      uint ref_int = 0;
      Status s = parameterRead(ParameterCode.speed_ref, ref ref_int);
      if (s != Status.success) return s;
      // Uses 390625 as the tick rate; 1000 ticks gives 390625 / 6000 ≈ 65.1, which truncates to 65
      // Hz.
      speed = sectorTicksToHertz((int)ref_int, 390625);
      return Status.success;
    }

    public Status piOut(ref int output)
    {
      output = 0;
      uint pi_out = 0;
      Status s = parameterRead(ParameterCode.pi_out, ref pi_out);
      if (s != Status.success) return s;
      // An unsigned word of 0x80000000 or more becomes negative through the int cast in the
      // default unchecked context; 0xFFFFFFFF gives -1.
      output = (int)pi_out;
      return Status.success;
    }

    public Status pwmDutyTicksCountRead(ref int pwmDutyCount)        
    {
        uint pwmDutyTicksCount = 0;
        Status s = parameterRead(ParameterCode.pwm_duty_ticks_count, ref pwmDutyTicksCount);
        if (s != Status.success) return s;
        // The raw device count is returned as is, with the same int reinterpretation as piOut.
        pwmDutyCount = (int)pwmDutyTicksCount;
        return Status.success;
    }

    public Status HalltoMosArrayRead(ref int Hall)
    {
        uint hall = 0;
        Status s = parameterRead(ParameterCode.hall_to_mos_array, ref hall);
        if (s != Status.success) return s;
        // The raw array word is returned unscaled.
        Hall = (int)hall;
        return Status.success;
    }

    public Status VbusVoltageRead(ref int Vbus)           
    {
        uint Bus = 0;
        Status s = parameterRead(ParameterCode.vbus_voltage, ref Bus);
        if (s != Status.success) return s;
        // No voltage scaling is applied here; Vbus is the raw device word.
        Vbus = (int)Bus;
        return Status.success;
    }

    public Status UART_READ_PPD_MAX_ADC(ref int ReadValue)           
    {
        
        uint ReadVariable = 0;
        Status s = parameterRead(ParameterCode.PPD_MAX_ADC, ref ReadVariable);
        if (s != Status.success) return s;
        // The raw ADC word is passed through unscaled; the two reads below follow the same
        // pattern.
        ReadValue = (int)ReadVariable;
        return Status.success;
    }

    public Status UART_READ_PPD_MAX_ADC_Diff(ref int ReadValue)           
    {

        uint ReadVariable = 0;
        Status s = parameterRead(ParameterCode.PPD_MAX_ADC_Diff, ref ReadVariable);
        if (s != Status.success) return s;
        ReadValue = (int)ReadVariable;
        return Status.success;
    }


    public Status UART_READ_PPD_Current_Phase(ref int ReadValue)          
    {

        uint ReadVariable = 0;
        Status s = parameterRead(ParameterCode.PPD_Current_Phase, ref ReadVariable);
        if (s != Status.success) return s;
        ReadValue = (int)ReadVariable;
        return Status.success;
    }

    public Status debugRead(int instance, ref int value)
    {
      value = 0;
      ParameterCode pc;
      // Instances 0 to 3 select debug_1 to debug_4. Any other value returns at once with value
      // still 0 and nothing sent.
      switch (instance)
      {
        case 0:
          pc = ParameterCode.debug_1; break;
        case 1:
          pc = ParameterCode.debug_2; break;
        case 2:
          pc = ParameterCode.debug_3; break;
        case 3:
          pc = ParameterCode.debug_4; break;
        default:
          return Status.uart_read_invalid_response_code;
      }
      uint temp = 0;
      Status s = parameterRead(pc, ref temp);
      if (s != Status.success) return s;
      value = (int)temp;
      return Status.success;
    }

    public Status debugArrayRead(ref int value)
    {
      value = 0;
      uint temp = 0;
      Status s = parameterRead(ParameterCode.debug_array, ref temp);
      if (s != Status.success) return s;
      // The raw unsigned word is reinterpreted as int.
      value = (int)temp;
      return Status.success;
    }

    public Status pwmPeriodRead(ref int kHz)
    {
      uint temp = 0;
      // This reads the raw word as a code, not as 16.16.
      Status s = parameterRead(ParameterCode.pwm_freq, ref temp);
      if (s != Status.success) return s;
      // Codes 0, 1 and 2 map to 2, 4 and 8 kHz. Any other code sets kHz to 0 and returns
      // uart_write_general_exception, even though this is a read.
      if (temp == 0)
      {
        kHz = 2;
      }
      else if (temp == 1)
      {
        kHz = 4;
      }
      else if (temp == 2)
      {
        kHz = 8;
      }
      else
      {
        kHz = 0;
        return Status.uart_write_general_exception;
      }
      return Status.success;
    }

    public Status pwmFreqWrite(float pwm_kHz)
    {
      // Uses the float overload, so the kHz value goes out as 16.16; 4 becomes 0x00040000.
      return parameterWrite(ParameterCode.pwm_freq, pwm_kHz);
    }

    public Status controlFreqWrite(float control_kHz)
    {
      // Sent as 16.16 in the same way as pwmFreqWrite.
      return parameterWrite(ParameterCode.control_freq, control_kHz);
    }

    public Status UART_WRITE_PPD_Charge_Duty(uint WriteValue)          
    {
        // The uint overload sends the value unscaled; the PPD writes below do the same, except
        // Current_Cutoff_Filter.
        return parameterWrite(ParameterCode.PPD_Charge_Duty, WriteValue);
    }

    public Status UART_WRITE_PPD_Discharge_Percent(uint WriteValue)     
    {
        return parameterWrite(ParameterCode.PPD_Discharge_Percent, WriteValue);
    }

    public Status UART_WRITE_PPD_Pulse_Count(uint WriteValue)     
    {
        return parameterWrite(ParameterCode.PPD_Pulse_Counts, WriteValue);
    }

    public Status UART_WRITE_PPD_Smooth_Count(uint WriteValue)          
    {
        return parameterWrite(ParameterCode.PPD_Smooth_Count_Target, WriteValue);
    }

    public Status UART_WRITE_PPD_Tune_Duty_Ramp(uint WriteValue)          
    {
        return parameterWrite(ParameterCode.PPD_Tune_Duty_Ramp, WriteValue);
    }

    public Status UART_WRITE_PPD_Tuning_Last_Count(uint WriteValue)       
    {
        return parameterWrite(ParameterCode.PPD_Tuning_Last_Count, WriteValue);
    }

    public Status UART_WRITE_Current_Filter(float WriteValue)       
    {
        // The float overload sends the filter value as 16.16.
        return parameterWrite(ParameterCode.Current_Cutoff_Filter, WriteValue);
    }

    public Status UART_WRITE_PPD_Test_Mode(uint WriteValue)       
    {
        return parameterWrite(ParameterCode.PPD_Test_Mode, WriteValue);
    }

    public Status adminStateRead(ref int enabled)
    {
      enabled = 0;
      uint admin_state = 0;
      Status s = parameterRead(ParameterCode.admin_state, ref admin_state);
      if (s != Status.success) return s;
      // Only bit 0 counts; for example, 0x03 and 0x01 both give enabled = 1.
      if ((admin_state & 0x01) != 0)
      {
        enabled = 1;
      }
      else
      {
        enabled = 0;
      }
      return Status.success;
    }

    public Status adminStateWrite(int enabled)
    {
      // The int bits are sent unchanged as a raw word; -1 becomes 0xFFFFFFFF.
      uint admin_state = (uint)enabled;
      return parameterWrite(ParameterCode.admin_state, admin_state);
    }

    public Status oCResetWrite(int reset)
    {
      uint res = (uint)reset;
      return parameterWrite(ParameterCode.oc_reset, res);
    }
    public Status autoAccelWrite(int enabled)
    {
      // The int is sent as a raw word, as in ReverseWrite below.
      return parameterWrite(ParameterCode.auto_accel, (uint)enabled);
    }

    public Status ReverseWrite(int enabled)
    {
      return parameterWrite(ParameterCode.reverse_flag, (uint)enabled);
    }

    public Status speedCommandRead(ref int value)
    {
      value = 0;
      uint command = 0;
      Status s = parameterRead(ParameterCode.speed_command, ref command);
      if (s != Status.success) return s;
      // Uses 195313 as the tick rate; 3000 ticks gives 195313 / 18000 ≈ 10.85, which truncates to
      // 10 Hz.
      value = sectorTicksToHertz((int)command, 195313);
      return Status.success;
    }

    public Status speedCommandWrite(float hertz)
    {
      // Sends the hertz value itself as 16.16, not a tick count; 50 Hz goes out as 0x00320000.
      return parameterWrite(ParameterCode.speed_command, hertz);
    }

    public Status overCurrentLimitRead(ref double amperes, double OCRsense, uint AmpGain)
    {
      amperes = 0;
      uint current_limit = 0;
      Status s = parameterRead(ParameterCode.over_current_limit, ref current_limit);
      if (s != Status.success) return s;
      // OCRsense is in milliohms, and countsToAmps does the scaling.
      amperes = countsToAmps(current_limit, OCRsense, AmpGain);
      return Status.success;
    }

    public Status overCurrentLimitWrite(double amperes, double OCRsense, uint AmpGain)
    {
      // ampsToCounts truncates. For example, 10 A with gain 8 and 10 milliohms is 8 × 10 × 0.01 /
      // 2.5 × 1023 ≈ 327.4, so 327 counts are sent raw.
      uint cntsLimit = ampsToCounts(amperes, OCRsense, AmpGain);
      return parameterWrite(ParameterCode.over_current_limit, cntsLimit);
    }
    public Status overCurrentResistorWrite(double OCRsense, uint AmpGain)
    {
      // Only the resistance is sent, as 16.16; 10 milliohms goes out as 655360.
      float OCRsenseToSend = (float)OCRsense;
      return parameterWrite(ParameterCode.current_bus_resistor, OCRsenseToSend);   
    }

    public Status amplifierGainWrite(uint AmpGain)      
    {
      return parameterWrite(ParameterCode.amplifier_gain, AmpGain);
    }

    public Status debugBox1Int32Write(int DebugBox1)
    {
      // Dividing by 65536 cancels float_to_fix16's multiply, so the integer's own bits are sent; 5
      // goes out as 00 00 00 05. The value is exact for magnitudes up to 2^24, the float mantissa
      // limit.
      float DebugBox1ToSend = DebugBox1 / 65536f;
      return parameterWrite(ParameterCode.debug_box1_int32, DebugBox1ToSend);
    }

    public Status debugBox2Int32Write(int DebugBox2)
    {
      float DebugBox2ToSend = DebugBox2 / 65536f;
      return parameterWrite(ParameterCode.debug_box2_int32, DebugBox2ToSend);
    }

    public Status debugBox3Fix16Write(double DebugBox3)  
    {
      // The double is narrowed to float, then sent as 16.16 with 1/65536 resolution.
      float DebugBox3ToSend = (float)DebugBox3;
      return parameterWrite(ParameterCode.debug_box3_fix16, DebugBox3ToSend);
    }

    public Status debugBox4Fix16Write(double DebugBox4)
    {
      float DebugBox4ToSend = (float)DebugBox4;
      return parameterWrite(ParameterCode.debug_box4_fix16, DebugBox4ToSend);
    }
    public Status dtRead(ref double dt)
    {
      dt = 0;
      float value = 0;
      Status s = parameterRead(ParameterCode.dt, ref value);
      if (s != Status.success) return s;
      // Reads the signed 16.16 value and divides by 1024, undoing dtWrite.
      dt = ((double)value) / 1024.0;
      return Status.success;
    }

    public Status dtWrite(double dt)
    {
      // Multiplies by 1024 before the 16.16 conversion; 0.5 becomes 512, sent as 0x02000000. dt
      // must stay below 32 so the product fits the signed 16.16 range.
      float value = (float)dt * 1024f;
      return parameterWrite(ParameterCode.dt, value);
    }

    public Status speedKpRead(ref double Kp)
    {
      Kp = 0;
      float Kp_fix = 0.0f;
      Status s = parameterRead(ParameterCode.speed_Kp, ref Kp_fix);
      if (s != Status.success) return s;
      // The gain arrives as signed 16.16, and widening float to double adds no error; the other
      // gain reads follow this pattern.
      Kp = Kp_fix;
      return Status.success;
    }

    public Status speedKpWrite(double Kp)
    {
      float Kp_fix = (float)Kp;
      // Narrowed to float and then to 16.16, so the gain is kept only to 1/65536.
      return parameterWrite(ParameterCode.speed_Kp, Kp_fix);
    }

    public Status speedKiRead(ref double Ki)
    {
      Ki = 0;
      float Ki_fix = 0.0f;
      Status s = parameterRead(ParameterCode.speed_Ki, ref Ki_fix);
      if (s != Status.success) return s;
      Ki = Ki_fix;
      return Status.success;
    }

    public Status speedKiWrite(double Ki)
    {
      float Ki_fix = (float)Ki;
      return parameterWrite(ParameterCode.speed_Ki, Ki_fix);
    }

    public Status speedKsRead(ref double Ks)
    {
      Ks = 0;
      float Ks_fix = 0.0f;
      Status s = parameterRead(ParameterCode.speed_Ks, ref Ks_fix);
      if (s != Status.success) return s;
      Ks = Ks_fix;
      return Status.success;
    }

    public Status speedKsWrite(double Ks)
    {
      float Ks_fix = (float)Ks;
      return parameterWrite(ParameterCode.speed_Ks, Ks_fix);
    }

    public Status speedMinRead(ref int data)
    {
      uint speed_int = 0;
      Status s = parameterRead(ParameterCode.speed_min, ref speed_int);
      if (s != Status.success) return s;
      // Returned as the raw word reinterpreted as int, with no 16.16 decoding.
      data = (int)speed_int;
      return Status.success;
    }

    public Status speedMinWrite(double data)
    {
      // The double is narrowed to float and sent as 16.16.
      return parameterWrite(ParameterCode.speed_min, (float)data);
    }

    public Status speedMaxRead(ref int data)
    {
      uint speed_int = 0;
      Status s = parameterRead(ParameterCode.speed_max, ref speed_int);
      if (s != Status.success) return s;
      // Raw word as int, the same as speedMinRead.
      data = (int)speed_int;
      return Status.success;
    }

    public Status speedMaxWrite(double data)
    {
      return parameterWrite(ParameterCode.speed_max, (float)data);
    }

    public Status currentKpRead(ref double Kp)
    {
      Kp = 0;
      float Kp_fix = 0.0f;
      Status s = parameterRead(ParameterCode.current_Kp, ref Kp_fix);
      if (s != Status.success) return s;
      Kp = Kp_fix;
      return Status.success;
    }

    public Status currentKpWrite(double Kp)
    {
      float Kp_fix = (float)Kp;
      return parameterWrite(ParameterCode.current_Kp, Kp_fix);
    }

    public Status currentKiRead(ref double Ki)
    {
      Ki = 0;
      float Ki_fix = 0.0f;
      Status s = parameterRead(ParameterCode.current_Ki, ref Ki_fix);
      if (s != Status.success) return s;
      Ki = Ki_fix;
      return Status.success;
    }

    public Status currentKiWrite(double Ki)
    {
      float Ki_fix = (float)Ki;
      return parameterWrite(ParameterCode.current_Ki, Ki_fix);
    }

    public Status currentKsRead(ref double Ks)
    {
      Ks = 0;
      float Ks_fix = 0.0f;
      Status s = parameterRead(ParameterCode.current_Ks, ref Ks_fix);
      if (s != Status.success) return s;
      Ks = Ks_fix;
      return Status.success;
    }

    public Status currentKsWrite(double Ks)
    {
      float Ks_fix = (float)Ks;
      return parameterWrite(ParameterCode.current_Ks, Ks_fix);
    }

    public Status currentMinRead(ref int data)
    {
      uint current_int = 0;
      Status s = parameterRead(ParameterCode.current_min, ref current_int);
      if (s != Status.success) return s;
      data = (int)current_int;
      return Status.success;
    }

    public Status currentMinWrite(int data)
    {
      // The int bits are sent as a raw word.
      return parameterWrite(ParameterCode.current_min, (uint)data);
    }

    public Status currentMaxRead(ref int data)
    {
      uint current_int = 0;
      Status s = parameterRead(ParameterCode.current_max, ref current_int);
      if (s != Status.success) return s;
      data = (int)current_int;
      return Status.success;
    }

    public Status currentMaxWrite(int data)
    {
      return parameterWrite(ParameterCode.current_max, (uint)data);
    }

    public Status currentControlWrite(int enabled)
    {
      uint ident_regulateV = (uint)enabled;
      // Sent as a raw word; only the int's bit pattern travels.
      return parameterWrite(ParameterCode.current_control, ident_regulateV);
    }
    public Status currentIqWrite(double data)
    {
      float data_to_send = (float)data;
      // The current reference is sent as 16.16.
      return parameterWrite(ParameterCode.current_iq_ref, data_to_send);
    }

    public Status currentIqRead(ref double data)
    {
      float data_read = 0;
      Status s = parameterRead(ParameterCode.current_iq_ref, ref data_read);

      if (s != Status.success) return s;
      // The current reference is decoded from signed 16.16.
      data = data_read;
      return Status.success;
    }
    public Status speedCloseLoopCommandWrite(float hertz)
    {
      // The hertz value is sent as 16.16, like speedCommandWrite.
      return parameterWrite(ParameterCode.close_loop_speed_command, hertz);
    }

    public Status currentCloseLoopCommandWrite(float current)
    {
      return parameterWrite(ParameterCode.close_loop_current_command, current);
    }

    public Status CoastingTimeOutWrite(uint coasting)
    {
        // Sent as a raw unsigned word.
        return parameterWrite(ParameterCode.coasting_timeout, coasting);
    }

    public Status speedCloseLoopCommandRead(ref int value)
    {
      value = 0;
      uint command = 0;
      Status s = parameterRead(ParameterCode.close_loop_speed_command, ref command);
      if (s != Status.success) return s;
      // Decoded with the same 195313 tick rate as speedCommandRead.
      value = sectorTicksToHertz((int)command, 195313);
      return Status.success;
    }
    public Status blankingdelayCountWrite(int value)
    {
      return parameterWrite(ParameterCode.blanking_sample_counts, (uint)value);
    }

    public Status blankingdelayCountRead(ref int value)
    {
      value = 0;
      uint blanking_count = 0;
      Status s = parameterRead(ParameterCode.blanking_sample_counts, ref blanking_count);
      if (s != Status.success) return s;
      value = (int)blanking_count;
      return Status.success;
    }
    public Status numOfZcSampleWrite(int value)
    {
      return parameterWrite(ParameterCode.num_of_zc_sample, (uint)value);
    }

    public Status numOfZcSampleRead(ref int value)
    {
      value = 0;
      uint zcSamplenum = 0;
      Status s = parameterRead(ParameterCode.num_of_zc_sample, ref zcSamplenum);
      if (s != Status.success) return s;
      value = (int)zcSamplenum;
      return Status.success;
    }

    public Status adcZeroCrossOffsetCommandWrite(float zero_cross_offset)
    {
      // Divides by 100 before the 16.16 conversion; 50 goes out as 0.5, which is 32768.
      return parameterWrite(ParameterCode.adc_zero_cross_offset, zero_cross_offset / 100);
    }

    public Status adcZeroCrossOffsetCommandRead(ref int value)
    {
      value = 0;
      uint command = 0;
      Status s = parameterRead(ParameterCode.adc_zero_cross_offset, ref command);
      if (s != Status.success) return s;
      // Multiplies the raw word, taken as int, by 100; it is not decoded as 16.16.
      value = (int)command * 100;
      return Status.success;
    }

    public Status ZeroCrossSamplinfPointWrite(int value)
    {
      // The sample point is sent as a raw word.
      return parameterWrite(ParameterCode.zero_cross_sampling_point, (uint)value);
    }

    public Status ZeroCrossSamplinfPointRead(ref int value)
    {
      value = 0;
      uint point = 0;
      Status s = parameterRead(ParameterCode.zero_cross_sampling_point, ref point);
      if (s != Status.success) return s;
      value = (int)point;
      return Status.success;
    }

    public Status currentIqrRamp_RateWrite(double data)
    {
      float data_to_send = (float)data;
      // The ramp rate is sent as 16.16; the two writes below do the same for their values.
      return parameterWrite(ParameterCode.current_iq_ramp_rate, data_to_send);
    }
    public Status closeLoopSpeedRamprate(double data)
    {
      float data_to_send = (float)data;
      return parameterWrite(ParameterCode.close_loop_ramp_rate, data_to_send);
    }

    public Status closeLoopBlankingTimeDelay(double data)
    {
      float data_to_send = (float)data;
      return parameterWrite(ParameterCode.automatic_balnking_time, data_to_send);
    }

    public Status dutyCycleRead(ref uint duty)
    {
      // Returns the duty parameter as a raw unsigned word.
      return parameterRead(ParameterCode.duty_cycle, ref duty);
    }

    public Status dutyCycleWrite(float duty)
    {
      // The duty value is sent as 16.16.
      return parameterWrite(ParameterCode.duty_cycle, duty);
    }

    public Status dutyFactorWrite(float factor)
    {
      // Divides by 1000 before the 16.16 conversion; 500 becomes 0.5, which is 32768, while 1
      // becomes 65 after truncation, so the smallest steps lose precision.
      return parameterWrite(ParameterCode.duty_factor, factor / 1000f);
    }

    public Status dutyOffsetWrite(float offset)
    {
      return parameterWrite(ParameterCode.duty_offset, offset / 1000f);
    }

    public Status vectorNumberWrite(int vector)
    {
      // The selector is sent as a raw word, as in ControlModeNumberWrite.
      return parameterWrite(ParameterCode.dac_debug_select_number, (uint)vector);
    }
    public Status ControlModeNumberWrite(int mode)
    {
        return parameterWrite(ParameterCode.control_mode_select_number, (uint)mode);
    }

    public Status alignTimeRead(int frequency_kHz, ref float time)//convert to S
    {
      uint temp = 0;
      Status s = parameterRead(ParameterCode.align_time, ref temp);
      if (s != Status.success) return s;
      // Converts the hundredths of a second that alignTimeWrite sends back to seconds. For
      // example, 150 gives 1.5 s. frequency_kHz is not used.
      time = (float)temp / 100f;
      return Status.success;
    }

    public Status alignTimeWrite(int frequency_kHz, float time)
    {
      // Seconds are turned into hundredths and truncated; 1.237 s is sent as 123.
      uint value = (uint)(time * 100);
      return parameterWrite(ParameterCode.align_time, value);
    }

    public Status goTimeRead(int frequency_kHz, ref float time)
    {
      uint temp = 0;
      Status s = parameterRead(ParameterCode.go_time, ref temp);
      if (s != Status.success) return s;
      // go_time holds the start speed in Hz as 16.16, as StartSpeedWrite sends it.
      time = fix16_to_float(temp);
      return Status.success;
    }

    public Status StartSpeedWrite(float frequency_kHz, float SpeedInHz)          
    {
        // Only SpeedInHz is sent, as 16.16.
        return parameterWrite(ParameterCode.go_time, SpeedInHz);
    }

    public Status AccelTimeBaseWrite(float AccelRate)         
    {
        // Divides by 100 before the 16.16 conversion; 250 becomes 2.5, which is 163840.
        float data_send = (float)(AccelRate/100.0);
        return parameterWrite(ParameterCode.time_base, (data_send));
    }

    public Status commutationAngleAdvanceRiseRead(ref uint commAngleAdvanceRise)
    {
      // Returns the raw word, without 16.16 decoding.
      Status s = parameterRead(ParameterCode.comm_angle_advance_rise, ref commAngleAdvanceRise);
      if (s != Status.success) return s;
      return Status.success;
    }

    public Status commutationAngleAdvanceFallRead(ref uint commAngleAdvanceFall)
    {
      Status s = parameterRead(ParameterCode.comm_angle_advance_fall, ref commAngleAdvanceFall);
      if (s != Status.success) return s;
      return Status.success;
    }

    public Status commutationAngleAdvanceRiseWrite(int data)
    {
      // The int is sent as 16.16; 3 becomes 0x00030000.
      return parameterWrite(ParameterCode.comm_angle_advance_rise, (float)data);
    }

    public Status commutationAngleAdvanceFallWrite(int data)
    {
      return parameterWrite(ParameterCode.comm_angle_advance_fall, (float)data);
    }

    public static CommAngleAdvanceType intToAngleAdvanceType(int data)
    {
      // Maps 0 to 6 straight onto the enum; any other value throws ArgumentException instead of
      // returning a Status.
      switch (data)
      {
        case 0: return CommAngleAdvanceType.degrees_30;
        case 1: return CommAngleAdvanceType.degrees_22p5;
        case 2: return CommAngleAdvanceType.degrees_15;
        case 3: return CommAngleAdvanceType.degrees_7p5;
        case 4: return CommAngleAdvanceType.degrees_3p75;
        case 5: return CommAngleAdvanceType.degrees_1p875;
        case 6: return CommAngleAdvanceType.degrees_0p9375;
        default: throw new ArgumentException("Invalid enumeration value");
      }
    }

    public Status dtLeadingTicksWrite(int data)
    {
      // The tick count is sent as 16.16.
      return parameterWrite(ParameterCode.dt_leading_ticks, (float)data);
    }

    public Status dtTrailingTicksWrite(int data)
    {
      return parameterWrite(ParameterCode.dt_trailing_ticks, (float)data);
    }

    public Status DacDebug1ScaleWrite(uint Delay)
    {
      // Sent as a raw unsigned word.
      return parameterWrite(ParameterCode.dac_debug1_scale, Delay);
    }

    public Status DacDebug2ScaleWrite(uint Delay)
    {
      return parameterWrite(ParameterCode.dac_debug2_scale, Delay);
    }

    public Status DebugArrayWrite(int data)
    {
      // The int is sent as 16.16.
      return parameterWrite(ParameterCode.debug_array, (float)data);
    }

    public Status uintRead(ParameterCode pcode, ref uint data)
    {
      // Generic raw access for any ParameterCode.
      Status s = parameterRead(pcode, ref data);
      if (s != Status.success) return s;
      return Status.success;
    }

    public Status uintWrite(ParameterCode pcode, uint data)
    {
      return parameterWrite(pcode, data);
    }

    public Status floatRead(ParameterCode pcode, ref float data)
    {
      // Generic signed 16.16 access for any ParameterCode.
      Status s = parameterRead(pcode, ref data);
      if (s != Status.success) return s;
      return Status.success;
    }

    public Status floatWrite(ParameterCode pcode, float data)
    {
      return parameterWrite(pcode, data);
    }

    public Status floatRead1024(ParameterCode pcode, ref float data)
    {
      Status s = parameterRead(pcode, ref data);
      if (s != Status.success) return s;
      // 0x00020000 decodes to 2.0, then becomes 2 / 1024 ≈ 0.00195.
      data = data/1024;
      return Status.success;
    }

    public Status floatWrite1024(ParameterCode pcode, float data)
    {
      // Inputs must stay below 32 so that the product fits the signed 16.16 range.
      data = data * 1024;
      return parameterWrite(pcode, data);
    }

    /*****************************************************************************************
     *****************************     GENERAL UTILITIES       *******************************
     *****************************************************************************************/

    public Status uart_write(byte num_bytes, byte[] data)
    {
      int retry = 0;
      bool success = false;
      // Sizes the discard buffer to what is waiting when the port is open. It is resized again
      // before each drain.
      int Uart_Buffer_size = 1024;
      if (mSerialPort.IsOpen)
      {
          Uart_Buffer_size = mSerialPort.BytesToRead;
      }
      byte[] trash = new byte[Uart_Buffer_size];
      // The length check throws before the closed-port check is reached.
      if (data.Length < num_bytes)
      {
        throw new Exception("data argument too small for number of bytes to write");
      }
      if (!mSerialPort.IsOpen) return Status.uart_write_serial_port_closed;
      // With retry_count at 1, this loop runs once.
      while (!success && retry < retry_count)
      {
        try
        {
          // Write blocks until the bytes are handed to the port; it can throw, for example on a
          // write timeout.
          mSerialPort.Write(data, 0, num_bytes);
          success = true;
        }
        catch
        {            
            // Every exception is caught. Input is drained, the loop waits 200 ms and drains again,
            // so late bytes from a failed exchange are discarded.
            if (mSerialPort.BytesToRead > 0)
            {
                trash = new byte[mSerialPort.BytesToRead];
                mSerialPort.Read(trash, 0, mSerialPort.BytesToRead);
            }            
          retry++;
          System.Threading.Thread.Sleep(200);
          if (mSerialPort.BytesToRead > 0)
          {
              trash = new byte[mSerialPort.BytesToRead];
              mSerialPort.Read(trash, 0, mSerialPort.BytesToRead);
          }
        }
      }
      if (!success) return Status.uart_write_retries_exceeded;            
      // Discards anything already received, so that the reply read next is not preceded by old
      // bytes.
      if (mSerialPort.BytesToRead > 0)
        {
            trash = new byte[mSerialPort.BytesToRead];
            mSerialPort.Read(trash, 0, mSerialPort.BytesToRead);
        }               
            return Status.success;
    }

    public Status uart_read(byte num_bytes, ref byte[] data)
    {
      int retry = 0;
      bool success = false;

      // A char array is used for discarding, so the Read(char[]) overload is called. It is sized
      // to what is waiting before each drain.
      char[] trash = new char[16];

      if (data.Length < num_bytes)
      {
        throw new Exception("data argument buffer too small for number of bytes to read");
      }
      // A closed port returns the write-side status, the same value uart_write uses.
      if (!mSerialPort.IsOpen) return Status.uart_write_serial_port_closed;
      // Spins until the output buffer is empty so the whole request is sent before the reply is
      // awaited; the spin has no timeout of its own.
      do
      {
        //just wait
      } while (mSerialPort.BytesToWrite > 0);
      // A pause of 50 ms gives the device time to send the reply before the read.
      System.Threading.Thread.Sleep(50);
      while (!success && retry < retry_count)
      {
        try
        {
          // Read returns as soon as some bytes are available, up to num_bytes, and throws
          // TimeoutException if none arrive within ReadTimeout. A reply still arriving in parts
          // therefore gives the too-few-bytes status at once.
          int byte_count = mSerialPort.Read(data, 0, num_bytes);
          if (byte_count < num_bytes)
          {
            return Status.uart_read_serial_port_too_few_bytes;
          }
          success = true;
        }
        catch (TimeoutException e)
        {
          // A timeout is logged to the console; then, like any other failure, the code waits,
          // drains the input and counts the error.
          Console.Write("UART RX timeout exception: " + e.Message);
          retry++;
          System.Threading.Thread.Sleep(500);
          if (mSerialPort.BytesToRead > 0)
          {
              trash = new char[mSerialPort.BytesToRead];
              mSerialPort.Read(trash, 0, mSerialPort.BytesToRead);
          }
          Uart_Error_Counts++;
        }
        catch
        {
          // Any other exception is handled the same way without logging: a wait of 500 ms, a drain
          // and one more error count.
          retry++;
          System.Threading.Thread.Sleep(500);
          if (mSerialPort.BytesToRead > 0)
          {
              trash = new char[mSerialPort.BytesToRead];
              mSerialPort.Read(trash, 0, mSerialPort.BytesToRead);
          }
          Uart_Error_Counts++;
        }
      }
      if (!success) return Status.uart_read_retries_exceeded;       
      return Status.success;
    }

    /*****************************************
     * static utilities
     ****************************************/

    private static byte calc_checksum(byte num_bytes_before_checksum, byte[] data)
    {
      if (data.Length < num_bytes_before_checksum)
      {
        throw new Exception("data argument buffer too small for number of bytes to read");
      }

      byte checksum = 0;
      for (int i = 0; i < num_bytes_before_checksum; i++)
      {
        // The byte cast keeps the sum modulo 256; for example, 0x89 + 0x85 = 0x10E is stored as
        // 0x0E.
        checksum = (byte)(checksum + data[i]);
      }
      return checksum;
    }

    private static void int_to_buffer(uint data, ref byte[] buffer)
    {
      if (buffer.Length < 4)          
      {
        throw new Exception("Error: buffer length too small");
      }      
      // Big-endian: 0x12345678 fills the buffer as 12 34 56 78.
      byte byte1 = (byte)((data >> 24) & 0xff);
      byte byte2 = (byte)((data >> 16) & 0xff);
      byte byte3 = (byte)((data >> 8) & 0xff);
      byte byte4 = (byte)((data) & 0xff);
      buffer[0] = byte1;
      buffer[1] = byte2;
      buffer[2] = byte3;
      buffer[3] = byte4;
    }

    private static void sint_to_buffer(int data, ref byte[] buffer)
    {
      if (buffer.Length < 4)
      {
        throw new Exception("Error: buffer length too small");
      }
      // Same big-endian layout for a signed value; -2 becomes FF FF FF FE.
      byte byte1 = (byte)((data >> 24) & 0xff);
      byte byte2 = (byte)((data >> 16) & 0xff);
      byte byte3 = (byte)((data >> 8) & 0xff);
      byte byte4 = (byte)((data) & 0xff);
      buffer[0] = byte1;
      buffer[1] = byte2;
      buffer[2] = byte3;
      buffer[3] = byte4;
    }

    private static uint buffer_to_int(byte[] buffer)
    {
      if (buffer.Length < 4)
      {
        throw new Exception("Error: buffer length too small");
      }
      uint result = 0;
      // Only bytes 0 to 3 are read; 00 00 01 2C gives 300, and the int shifts keep their bits
      // through the uint cast.
      result = (uint)((buffer[0] << 24) | (buffer[1] << 16) | (buffer[2] << 8) | (buffer[3]));
      return result;
    }

    private static int buffer_to_sint(byte[] buffer)
    {
      if (buffer.Length < 4)
      {
        throw new Exception("Error: buffer length too small");
      }
      int result = 0;
      // The top bit becomes the sign; FF FF FF FE gives -2.
      result = (int)((buffer[0] << 24) | (buffer[1] << 16) | (buffer[2] << 8) | (buffer[3]));
      return result;
    }

    public static float fix16_to_float(UInt32 i)
    {
      // Treats the word as unsigned, so 0xFFFF8000 gives 65535.5 rather than -0.5. Words above
      // 2^24 also lose low bits in the float.
      float f = (float)i / (1 << 16);
      return f;
    }

    public static float fix16_to_float(int i)
    {
      // The signed form: -32768 gives -0.5, and 98304 gives 1.5.
      float f = (float)i / (1 << 16);
      return f;
    }

    public static UInt32 float_to_fix16(float f)
    {
      // 1.5 gives 98304 (0x00018000). The fractional remainder below 1/65536 is truncated. A
      // negative value goes through int, so -1.5 gives its two's complement 0xFFFE8000.
      UInt32 i = (UInt32)(int)(f * (1 << 16));
      return i;
    }

    private static double countsToAmps(UInt32 counts, double rsenseMilliOhm, uint AmpGain)
    {
      // Converts a 10-bit reading against a 2.5 V reference, the inverse of ampsToCounts. For
      // example, 1023 counts with gain 8 and 10 milliohms gives 2.5 / (8 * 0.01) = 31.25 A.
      return ((double)counts / 1023.0) * (2.5 / ((double)AmpGain * (rsenseMilliOhm / 1000.0)));
    }

    private static UInt32 ampsToCounts(double amps, double rsenseMilliOhm, uint AmpGain)
    {
      // This inverts countsToAmps and truncates the result; a gain or resistance of 0 gives 0
      // counts.
      double counts = ((double)AmpGain * amps * (rsenseMilliOhm / 1000.0)) / 2.5 * 1023;
      return (UInt32)(counts);
    }

    private static float hertzToRadPerSecond(float hertz)
    {
      // 1 Hz gives about 6.2832 rad/s.
      return hertz * 2 * (float)Math.PI;
    }

    private static float radPerSecondToHertz(float radiansPerSecond)
    {
      // The inverse of hertzToRadPerSecond; 6.2832 rad/s gives about 1 Hz.
      return radiansPerSecond / ((float)(2 * Math.PI));
    }

    private static int sectorTicksToHertz(int ticks, int Fclk)
    {

      // One electrical revolution is six sectors. Hz = Fclk / (6 * ticks), and the result is
      // truncated to an integer. No ticks, a stopped motor, gives 0 Hz.
      if (ticks == 0) return 0;
      double Ts = (1 / ((double)Fclk));
      // For example, 1000 ticks at 390625 gives 390625 / 6000 ≈ 65.1, which is returned as 65.
      double temp = (1 / (ticks * 6 * Ts));

      return (int)(temp);
    }

    private static int hertzToSectorTicks(int hertz, int Fclk)
    {
      // The inverse of sectorTicksToHertz: 65 Hz at 390625 gives 390625 / 390 ≈ 1001.6, truncated
      // to 1001. hertz must be nonzero for a finite result.
      double Ts = (1 / ((double)Fclk));
      double temp = (1 / (6 * Ts * hertz));

      return (int)(temp);
    }

    public void saveToSettings()
    {
       
        // Copies five port properties into the application settings; Save then persists them for
        // later runs.
        Properties.Settings.Default.comPortName = mSerialPort.PortName;
        Properties.Settings.Default.comBaudRate = mSerialPort.BaudRate;
        Properties.Settings.Default.comParity = mSerialPort.Parity;
        Properties.Settings.Default.comStopBits = mSerialPort.StopBits;
        Properties.Settings.Default.comReadTimeout = mSerialPort.ReadTimeout;
        Properties.Settings.Default.Save();
    }
    //Status register bit position description, change this if the register is changed
    public static string Status_String(int bit_position)
    {
      // Bits 0 to 10 have text; any other position returns null.
      switch (bit_position)
      {
        case 0:
          return "Motor Enabled";
        case 1:
          return "Over Current";
        case 2:
          return "Closed Loop";
        case 3:
          return "Lose Angle/no commutate";
        case 4:
          return "motor stall";
        case 5:
          return "Vbus High Voltage";
        case 6:
          return "Vbus Low Voltage";
        case 7:
          return "open phase";
        case 8:
          return "hall error";
        case 9:
          return "Open Loop";
        case 10:
          return "pwm duty loop";
        default:
          return null;
      }
    }

    public void clearUartFifo()
    {
      byte[] temp = new byte[1000];      
      // Drains only what is waiting now; bytes that arrive afterwards stay in the buffer.
      if (mSerialPort.BytesToRead > 0)
      {
        temp = new byte[mSerialPort.BytesToRead];
        mSerialPort.Read(temp, 0, mSerialPort.BytesToRead);
      }
    }
  }
}
